/*
 * Edits the 16 channels of a memory image in a grid, as an MDI child of mainScreen. A row's state
 * is split between grid cells and parallel arrays indexed by grid row: enable flags, check-column
 * flags, and exact receive and transmit frequencies. rowToString and stringToRow pack that state
 * into one tab-separated string for copy, paste, insert, delete and undo. Changes follow a fixed
 * order. First undoMaker takes a snapshot, then the arrays or cells change, then check images and
 * enable styling are redrawn. Last, dataReflection marks the data changed and has mainScreen write
 * the grid back. checkCellValue validates typed values before they are kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CEDef = global::CE99.CEDef;

namespace CloneEditor.CE99.Forms
{
	/// <summary>
	/// チャンネル設定画面 (mainScreenのMDI子画面)
	/// 行0：種類、行1：名前、行2～17：チャンネル1～16、列0～18 (col1～col19)。
	/// Gridの値は mainScreen.fromDatatoGrid で読み込み、mainScreen.fromGridtoData でメモリイメージに書き戻す。
	/// </summary>
	public partial class channelSetting : Form
	{
		/// <summary>
		/// mainScreenへの通知 (ShortKey：0新規 1開く 2保存 3名前を付けて保存 4印刷 5再表示 6ファイルメニュー、
		/// ShowRelatedItem：列番号、ShowEditItem：0=有効/無効メニュー非表示)
		/// </summary>
		public delegate void ChannelEventHandler(int a_iID);
		public event ChannelEventHandler ShortKey;
		public event ChannelEventHandler ShowRelatedItem;
		public event ChannelEventHandler ShowEditItem;

		// 列の位置
		private const int CSTI_CHNSET_FIRSTROW = 2;					// チャンネル1の行
		private const int CSTI_CHNSET_LASTROW = 17;					// チャンネル16の行
		private const int CSTI_CHNSET_RXCOL = 3;					// 受信周波数
		private const int CSTI_CHNSET_TXCOL = 4;					// 送信周波数
		private const int CSTI_CHNSET_DECCOL = 5;					// 亜音頻(解码)
		private const int CSTI_CHNSET_ENCCOL = 6;					// 亜音頻(编码)
		private const int CSTI_CHNSET_SQLCOL = 13;					// 静噪
		private const int CSTI_CHNSET_DTMFANICOL = 14;				// DTMF ANI
		private const int CSTI_CHNSET_SIGNALINGCOL = 16;			// 信令号码
		private const string CSTSTR_CHNSET_DISABLESTYLE = "ChannelDisable";

		// チエックボックスの列とその型(S型・最小型・M型)
		private static readonly int[] m_iCheckSmallCols = { 1, 7, 8, 12, 14 };
		private static readonly int[] m_iCheckSmallestCols = { 10 };
		private static readonly int[] m_iCheckMiddleCols = { 11, 17, 18 };

		/// <summary>
		/// 編集中のメモリイメージ
		/// </summary>
		public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);

		public bool m_blChangeFlg = false;								// 未保存の変更あり
		public int m_iBandNum = 0;										// Band (0:VHF 1:UHF A 2:UHF D 3:UHF I)
		public int m_iCoordinates_X = 0;								// 現在の列
		public int m_iCoordinates_Y = 0;								// 現在の行
		/// <summary>
		/// These arrays are indexed directly by grid row, so indexes 0 and 1, the header rows, are
		/// unused.
		/// </summary>
		public bool[] m_blEnableDisableBuf = new bool[18];				// チャンネル有効 [行]
		public bool[,] m_blCheckBoxFlg = new bool[18, 19];				// チエックボックス [行,列]
		public double[] m_dblChnSetReceiveColBuf = new double[18];		// 受信周波数 [行]
		/// <summary>
		/// This keeps the last number while the cell shows the disabled-transmit text.
		/// </summary>
		public double[] m_dblChnSetTransmitColBuf = new double[18];		// 送信周波数 [行] (---.-----の時も保持)
		public string m_strChnSetSigNumBuf;								// 信令号码のComboList (2Toneのみ)
		public string m_strChnSetSigNumBuf2;							// 信令号码のComboList (2Tone＋5Tone)
		public bool theFifToneFlg = false;								// 5Tone対応ファーム

		// 元に戻す(Undo)バッファ [段,行]
		public string[,] m_strUndoBuf = new string[CEDef.CST_UNDO_COUNT, 18];
		public bool[,] m_bUndoEnableBuf = new bool[CEDef.CST_UNDO_COUNT, 18];
		public bool[,] m_bUndoColorbuf = new bool[CEDef.CST_UNDO_COUNT, 18];
		public int m_iUndoCounter = 0;									// 保存した段数
		/// <summary>
		/// m_iUndoExecutCounter - 1 is the number of levels already undone since the last snapshot.
		/// </summary>
		public int m_iUndoExecutCounter = 1;							// 次に戻す段 (1＝最新)
		public bool m_UndoFlg = false;									// 戻せる段あり

		/// <summary>
		/// ファイルデータ(16進)表示画面
		/// </summary>
		public fileData fileDataForm;
		public bool m_blFileDataOpen = false;							// trueの間、mainScreenが表示を更新する

		private string m_strCopyBuf = null;								// コピーしたチャンネル
		private CellStyle m_csDisable;									// 無効チャンネルの背景
		/// <summary>
		/// Set in BeforeEdit and written back by AfterEdit when a value is rejected or unchanged.
		/// </summary>
		private object m_objEditBuf = null;								// 編集前のセル値

		public channelSetting()
		{
			int i;

			InitializeComponent();

			// ヘッダー
			string[] strKind = { CEDef.CSTSTR_CHNSET_COLKIND7, CEDef.CSTSTR_CHNSET_COLKIND7, CEDef.CSTSTR_CHNSET_COLKIND7,
				CEDef.CSTSTR_CHNSET_COLKIND1, CEDef.CSTSTR_CHNSET_COLKIND1, CEDef.CSTSTR_CHNSET_COLKIND2, CEDef.CSTSTR_CHNSET_COLKIND2,
				CEDef.CSTSTR_CHNSET_COLKIND3, CEDef.CSTSTR_CHNSET_COLKIND3, CEDef.CSTSTR_CHNSET_COLKIND4, CEDef.CSTSTR_CHNSET_COLKIND7,
				CEDef.CSTSTR_CHNSET_COLKIND5, CEDef.CSTSTR_CHNSET_COLKIND7, CEDef.CSTSTR_CHNSET_COLKIND7, CEDef.CSTSTR_CHNSET_COLKIND6,
				CEDef.CSTSTR_CHNSET_COLKIND7, CEDef.CSTSTR_CHNSET_COLKIND17, CEDef.CSTSTR_CHNSET_COLKIND8, CEDef.CSTSTR_CHNSET_COLKIND18 };
			string[] strName = { CEDef.CSTSTR_CHNSET_COLHEADER1, CEDef.CSTSTR_CHNSET_COLHEADER2, CEDef.CSTSTR_CHNSET_COLHEADER3,
				CEDef.CSTSTR_CHNSET_COLHEADER4, CEDef.CSTSTR_CHNSET_COLHEADER5, CEDef.CSTSTR_CHNSET_COLHEADER6, CEDef.CSTSTR_CHNSET_COLHEADER7,
				CEDef.CSTSTR_CHNSET_COLHEADER8, CEDef.CSTSTR_CHNSET_COLHEADER9, CEDef.CSTSTR_CHNSET_COLHEADER10, CEDef.CSTSTR_CHNSET_COLHEADER11,
				CEDef.CSTSTR_CHNSET_COLHEADER12, CEDef.CSTSTR_CHNSET_COLHEADER13, CEDef.CSTSTR_CHNSET_COLHEADER14, CEDef.CSTSTR_CHNSET_COLHEADER15,
				CEDef.CSTSTR_CHNSET_COLHEADER16, CEDef.CSTSTR_CHNSET_COLHEADER17, CEDef.CSTSTR_CHNSET_COLHEADER18, CEDef.CSTSTR_CHNSET_COLHEADER19 };
			// Both header arrays must have at least CSTI_CHNSET_COLNUM entries.
			for (i = 0; i < CEDef.CSTI_CHNSET_COLNUM; i++)
			{
				channelSettingGrid[CEDef.CSTI_CHNSET_KINDROW, i] = strKind[i];
				channelSettingGrid[CEDef.CSTI_CHNSET_NAMEROW, i] = strName[i];
			}

			// チャンネル番号と空のチャンネル(ファイルを読むまでの値)
			for (i = CSTI_CHNSET_FIRSTROW; i <= CSTI_CHNSET_LASTROW; i++)
			{
				// Grid row i shows channel number i - 1, so row 2 shows "1".
				channelSettingGrid[i, 0] = (i - 1).ToString();
				// The placeholder has 21 tab fields: one per column from 1 to 18, then receive,
				// transmit and enable. Only the first channel row gets enable 1.
				stringToRow(i, "0\tW5\t0\t0\t------\t------\t0\t0\t高\t0\t0\t0\t0\t0\t--\t-\t0\t0\t0\t0\t" + (i == CSTI_CHNSET_FIRSTROW ? "1" : "0"));
			}

			// ComboList
			m_strChnSetSigNumBuf = CEDef.CSTSTR_CHNSET_SIGNALINGDIS;
			m_strChnSetSigNumBuf2 = "";
			// For example, with a maximum of 3 the first list ends "|2-01|2-02|2-03" and the
			// second appends "|5-01|5-02|5-03". The signaling column starts with the first list.
			for (i = 1; i <= CEDef.CSTI_CHNSET_SIGNALING_MAXVALUE; i++)
			{
				m_strChnSetSigNumBuf += "|2-" + i.ToString("00");
				m_strChnSetSigNumBuf2 += "|5-" + i.ToString("00");
			}
			m_strChnSetSigNumBuf2 = m_strChnSetSigNumBuf + m_strChnSetSigNumBuf2;
			channelSettingGrid.Cols[CEDef.CSTI_CHNSET_WIDENARROWCOL].ComboList = CEDef.CSTSTR_CHNSET_WNW5 + "|" + CEDef.CSTSTR_CHNSET_WNW4 + "|" + CEDef.CSTSTR_CHNSET_WNN;
			channelSettingGrid.Cols[9].ComboList = CEDef.CSTSTR_CHNSET_POWERHIGH + "|" + CEDef.CSTSTR_CHNSET_POWERLOW;
			channelSettingGrid.Cols[15].ComboList = CEDef.CSTSTR_CHNSET_LOCKOUTDIS + "|" + CEDef.CSTSTR_CHNSET_LOCKOUTBC + "|" + CEDef.CSTSTR_CHNSET_LOCKOUTBT;
			channelSettingGrid.Cols[CSTI_CHNSET_SIGNALINGCOL].ComboList = m_strChnSetSigNumBuf;
			// 受信・送信周波数は小数第５位まで表示 ("---.-----" と同じ桁)
			channelSettingGrid.Cols[CSTI_CHNSET_RXCOL].Format = channelSettingGrid.Cols[CSTI_CHNSET_TXCOL].Format = "##0.00000";

			// This named style is applied to whole rows by enableDisableReflection for disabled
			// channels.
			m_csDisable = channelSettingGrid.Styles.Add(CSTSTR_CHNSET_DISABLESTYLE);
			m_csDisable.BackColor = SystemColors.ControlLight;

			fileDataForm = new fileData();
			fileDataForm.VisibleChanged += new EventHandler(fileDataForm_VisibleChanged);

			// Run last, so the placeholder rows already get their styles and check images.
			enableDisableReflection();
		}

		#region 表示反映
		/// <summary>
		/// m_blCheckBoxFlg をチエックボックス列の画像に反映する (無効チャンネルは灰色)
		/// </summary>
		public void checkBoxReflection()
		{
			Image[] imgSmall = { global::CE99.Properties.Resources.checkSmall_Gray, global::CE99.Properties.Resources.checkSmall };
			Image[] imgSmallest = { global::CE99.Properties.Resources.checkSmallest_Gray, global::CE99.Properties.Resources.checkSmallest };
			Image[] imgMiddle = { global::CE99.Properties.Resources.checkMiddle_Gray, global::CE99.Properties.Resources.checkMiddle };
			int i, iEnable;

			for (i = CSTI_CHNSET_FIRSTROW; i <= CSTI_CHNSET_LASTROW; i++)
			{
				// Index 0 selects the gray image, so a disabled row shows its set checks in gray.
				iEnable = m_blEnableDisableBuf[i] ? 1 : 0;
				foreach (int iCol in m_iCheckSmallCols)
				{
					setCheckCell(i, iCol, imgSmall[iEnable]);
				}
				foreach (int iCol in m_iCheckSmallestCols)
				{
					setCheckCell(i, iCol, imgSmallest[iEnable]);
				}
				foreach (int iCol in m_iCheckMiddleCols)
				{
					setCheckCell(i, iCol, imgMiddle[iEnable]);
				}
			}
		}

		// チエック有りは画像と空文字、無しは画像無しと"-"
		private void setCheckCell(int a_iRow, int a_iCol, Image a_imgCheck)
		{
			if (m_blCheckBoxFlg[a_iRow, a_iCol])
			{
				channelSettingGrid[a_iRow, a_iCol] = "";
				channelSettingGrid.SetCellImage(a_iRow, a_iCol, a_imgCheck);
			}
			else
			{
				channelSettingGrid.SetCellImage(a_iRow, a_iCol, null);
				channelSettingGrid[a_iRow, a_iCol] = CEDef.CST_CHECKNO_STR;
			}
		}

		/// <summary>
		/// m_blEnableDisableBuf を行に反映する (無効チャンネルは編集不可で灰色)
		/// </summary>
		public void enableDisableReflection()
		{
			int i;

			for (i = CSTI_CHNSET_FIRSTROW; i <= CSTI_CHNSET_LASTROW; i++)
			{
				// The style range starts at column 1, so the channel number keeps its normal look.
				// checkBoxReflection follows because the image colour depends on the enable flag.
				channelSettingGrid.Rows[i].AllowEditing = m_blEnableDisableBuf[i];
				CellRange crRow = channelSettingGrid.GetCellRange(i, 1, i, CEDef.CSTI_CHNSET_COLNUM - 1);
				crRow.Style = m_blEnableDisableBuf[i] ? null : m_csDisable;
			}
			checkBoxReflection();
		}

		// 変更をメモリイメージに書き込む (保存時と同じ mainScreen.fromGridtoData を使う)
		private void dataReflection()
		{
			// When the form has no mainScreen parent, the changed flag is still set but the memory
			// image is not updated.
			global::CE99.mainScreen mainForm = this.MdiParent as global::CE99.mainScreen;

			m_blChangeFlg = true;
			if (mainForm != null)
			{
				mainForm.fromGridtoData();
			}
			// The hex view's row count is refreshed only while that window is visible.
			if (fileDataForm.Visible)
			{
				fileDataForm.setRowCount(theFifToneFlg);
				m_blFileDataOpen = true;
			}
		}
		#endregion

		#region 行の文字列化 (コピー・Undo用)
		// 列1～18 (チエック列は0/1)、受信・送信周波数バッファ、有効フラグをタブ区切りにする
		private string rowToString(int a_iRow)
		{
			string strRow = "";
			int i;

			for (i = 1; i < CEDef.CSTI_CHNSET_COLNUM; i++)
			{
				if (isCheckCol(i))
				{
					// Check columns are saved from m_blCheckBoxFlg, because their cells hold only
					// an empty string or CST_CHECKNO_STR.
					strRow += (m_blCheckBoxFlg[a_iRow, i] ? "1" : "0") + "\t";
				}
				else
				{
					strRow += Convert.ToString(channelSettingGrid[a_iRow, i]) + "\t";
				}
			}
			// The "R" format round-trips, so double.Parse in stringToRow restores exactly the same
			// frequency.
			strRow += m_dblChnSetReceiveColBuf[a_iRow].ToString("R") + "\t" + m_dblChnSetTransmitColBuf[a_iRow].ToString("R") + "\t";
			strRow += m_blEnableDisableBuf[a_iRow] ? "1" : "0";
			return strRow;
		}

		private void stringToRow(int a_iRow, string a_strRow)
		{
			string[] strCell = a_strRow.Split('\t');
			double dBuf;
			int i;

			for (i = 1; i < CEDef.CSTI_CHNSET_COLNUM; i++)
			{
				if (isCheckCol(i))
				{
					// Only the flag changes here, so callers must run checkBoxReflection
					// afterwards to update the images.
					m_blCheckBoxFlg[a_iRow, i] = (strCell[i - 1] == "1");
				}
				else if ((i == CSTI_CHNSET_RXCOL || i == CSTI_CHNSET_TXCOL) && double.TryParse(strCell[i - 1], out dBuf))
				{
					// Text that does not parse, such as the disabled-transmit string, is stored as
					// text.
					channelSettingGrid[a_iRow, i] = dBuf;		// fromDatatoGridと同じく数値で持つ
				}
				else
				{
					channelSettingGrid[a_iRow, i] = strCell[i - 1];
				}
			}
			// The three trailing fields must exist and parse; strings from rowToString always
			// include them.
			m_dblChnSetReceiveColBuf[a_iRow] = double.Parse(strCell[CEDef.CSTI_CHNSET_COLNUM - 1]);
			m_dblChnSetTransmitColBuf[a_iRow] = double.Parse(strCell[CEDef.CSTI_CHNSET_COLNUM]);
			// チャンネル1は常に有効
			m_blEnableDisableBuf[a_iRow] = (strCell[CEDef.CSTI_CHNSET_COLNUM + 1] == "1") || (a_iRow == CSTI_CHNSET_FIRSTROW);
		}

		private static bool isCheckCol(int a_iCol)
		{
			return Array.IndexOf(m_iCheckSmallCols, a_iCol) >= 0 || Array.IndexOf(m_iCheckSmallestCols, a_iCol) >= 0
				|| Array.IndexOf(m_iCheckMiddleCols, a_iCol) >= 0;
		}

		// 現在の行 (チャンネル行でなければ-1)
		private int currentChannelRow()
		{
			int iRow = channelSettingGrid.Row;

			// Header rows give -1, so every edit-menu action does nothing there.
			if (iRow < CSTI_CHNSET_FIRSTROW || iRow > CSTI_CHNSET_LASTROW)
			{
				return -1;
			}
			return iRow;
		}
		#endregion

		#region 編集メニュー
		/// <summary>
		/// 現在のチャンネルをコピーする
		/// </summary>
		public void ChannelSetting_Copy()
		{
			int iRow = currentChannelRow();

			if (iRow < 0)
			{
				return;
			}
			// The copied row stays available until the next copy, and several pastes can reuse it.
			m_strCopyBuf = rowToString(iRow);
		}

		/// <summary>
		/// コピーしたチャンネルを現在のチャンネルに貼り付ける (優先チャンネルの印は貼り付け先のまま)
		/// </summary>
		public void ChannelSetting_Paste()
		{
			int iRow = currentChannelRow();
			bool blPriority;

			if (iRow < 0 || m_strCopyBuf == null)
			{
				return;
			}
			// The destination keeps its own column-1 flag, so pasting cannot copy that mark to a
			// second row.
			blPriority = m_blCheckBoxFlg[iRow, 1];
			stringToRow(iRow, m_strCopyBuf);
			m_blCheckBoxFlg[iRow, 1] = blPriority;
			// Paste takes no undo snapshot itself; the Ctrl+V handler calls undoMaker before it.
			gridChanged();
		}

		/// <summary>
		/// 現在のチャンネルをコピーして削除する
		/// </summary>
		public void ChannelSetting_Cut()
		{
			if (currentChannelRow() < 0)
			{
				return;
			}
			// Delete takes the undo snapshot after the row has been copied.
			ChannelSetting_Copy();
			ChannelSetting_Delete();
		}

		/// <summary>
		/// 現在のチャンネルを削除し、後のチャンネルを一つ上げる (チャンネル16は無効になる)
		/// </summary>
		public void ChannelSetting_Delete()
		{
			int iRow = currentChannelRow();
			int i;

			if (iRow < 0)
			{
				return;
			}
			undoMaker();
			// Rows move up one place. Afterwards the last two rows hold the same data, so the last
			// row is disabled and its column-1 flag cleared.
			for (i = iRow; i < CSTI_CHNSET_LASTROW; i++)
			{
				stringToRow(i, rowToString(i + 1));
			}
			m_blEnableDisableBuf[CSTI_CHNSET_LASTROW] = false;
			m_blCheckBoxFlg[CSTI_CHNSET_LASTROW, 1] = false;
			gridChanged();
		}

		/// <summary>
		/// 現在の位置に無効チャンネルを挿入し、後のチャンネルを一つ下げる (チャンネル16は消える)
		/// </summary>
		public void ChannelSetting_Insert()
		{
			int iRow = currentChannelRow();
			int i;

			if (iRow < 0)
			{
				return;
			}
			undoMaker();
			// Copying runs from the bottom up, so each source row is read before it is
			// overwritten; the old last channel is lost.
			for (i = CSTI_CHNSET_LASTROW; i > iRow; i--)
			{
				stringToRow(i, rowToString(i - 1));
			}
			// The current row keeps its old content but becomes disabled, unless it is channel 1,
			// which must stay enabled.
			m_blEnableDisableBuf[iRow] = (iRow == CSTI_CHNSET_FIRSTROW);
			m_blCheckBoxFlg[iRow, 1] = false;
			gridChanged();
		}

		/// <summary>
		/// 現在のチャンネルを有効にする
		/// </summary>
		public void ChannelSetting_ChEnable()
		{
			setChannelEnable(true);
		}

		/// <summary>
		/// 現在のチャンネルを無効にする (チャンネル1は無効にできない)
		/// </summary>
		public void ChannelSetting_ChDisble()
		{
			setChannelEnable(false);
		}

		private void setChannelEnable(bool a_blEnable)
		{
			int iRow = currentChannelRow();

			// The guard covers channel 1 and non-channel rows (-1). It also skips when the state
			// would not change, so no empty undo level is saved.
			if (iRow <= CSTI_CHNSET_FIRSTROW || m_blEnableDisableBuf[iRow] == a_blEnable)
			{
				return;
			}
			undoMaker();
			m_blEnableDisableBuf[iRow] = a_blEnable;
			gridChanged();
		}

		// 行の操作の後：表示とメモリイメージを更新
		private void gridChanged()
		{
			// Turning off Redraw lets all rows restyle before one repaint.
			channelSettingGrid.Redraw = false;
			checkBoxReflection();
			enableDisableReflection();
			channelSettingGrid.Redraw = true;
			dataReflection();
		}
		#endregion

		#region 元に戻す
		/// <summary>
		/// 現在のGridをUndoバッファに保存する (5段、古い段から捨てる)
		/// </summary>
		public void undoMaker()
		{
			int i, j;

			// 戻した段は捨てる
			m_iUndoCounter -= m_iUndoExecutCounter - 1;
			m_iUndoExecutCounter = 1;
			// When the buffer is full, every level moves down one place and the oldest is dropped
			// to make room.
			if (m_iUndoCounter == CEDef.CST_UNDO_COUNT)
			{
				for (i = 1; i < CEDef.CST_UNDO_COUNT; i++)
				{
					for (j = CSTI_CHNSET_FIRSTROW; j <= CSTI_CHNSET_LASTROW; j++)
					{
						m_strUndoBuf[i - 1, j] = m_strUndoBuf[i, j];
						m_bUndoEnableBuf[i - 1, j] = m_bUndoEnableBuf[i, j];
						m_bUndoColorbuf[i - 1, j] = m_bUndoColorbuf[i, j];
					}
				}
				m_iUndoCounter--;
			}
			for (j = CSTI_CHNSET_FIRSTROW; j <= CSTI_CHNSET_LASTROW; j++)
			{
				// Each level stores the row text, the enable flag and the row's AllowEditing
				// state.
				m_strUndoBuf[m_iUndoCounter, j] = rowToString(j);
				m_bUndoEnableBuf[m_iUndoCounter, j] = m_blEnableDisableBuf[j];
				m_bUndoColorbuf[m_iUndoCounter, j] = channelSettingGrid.Rows[j].AllowEditing;
			}
			m_iUndoCounter++;
			m_UndoFlg = true;
		}

		/// <summary>
		/// Undoバッファの最新の段をGridに戻す
		/// </summary>
		public void undoExecuter()
		{
			// Steps back from the newest level. With 3 levels the calls restore levels 2, 1 and 0,
			// then stop. Undone states are not kept for a redo.
			int iLevel = m_iUndoCounter - m_iUndoExecutCounter;
			int j;

			if (iLevel < 0)
			{
				return;
			}
			for (j = CSTI_CHNSET_FIRSTROW; j <= CSTI_CHNSET_LASTROW; j++)
			{
				stringToRow(j, m_strUndoBuf[iLevel, j]);
				m_blEnableDisableBuf[j] = m_bUndoEnableBuf[iLevel, j];
			}
			m_iUndoExecutCounter++;
			m_UndoFlg = (iLevel > 0);
			channelSettingGrid.Redraw = false;
			enableDisableReflection();
			// AllowEditing is restored after enableDisableReflection, which would otherwise reset
			// it from the enable flags.
			for (j = CSTI_CHNSET_FIRSTROW; j <= CSTI_CHNSET_LASTROW; j++)
			{
				channelSettingGrid.Rows[j].AllowEditing = m_bUndoColorbuf[iLevel, j];
			}
			channelSettingGrid.Redraw = true;
			dataReflection();
		}
		#endregion

		#region セルの編集
		// チエック列の切り替え (優先チャンネルは一つだけ)
		private void toggleCheck(int a_iRow, int a_iCol)
		{
			int i;

			// Header rows, non-check columns and rows that cannot be edited ignore the toggle, and
			// no snapshot is taken.
			if (a_iRow < CSTI_CHNSET_FIRSTROW || !isCheckCol(a_iCol) || !channelSettingGrid.Rows[a_iRow].AllowEditing)
			{
				return;
			}
			undoMaker();
			m_blCheckBoxFlg[a_iRow, a_iCol] = !m_blCheckBoxFlg[a_iRow, a_iCol];
			// Setting the unique column clears it on every other channel row; clearing it can
			// leave no row marked.
			if (a_iCol == CEDef.CSTI_CHNSET_UNIQUECHECKCOL && m_blCheckBoxFlg[a_iRow, a_iCol])
			{
				for (i = CSTI_CHNSET_FIRSTROW; i <= CSTI_CHNSET_LASTROW; i++)
				{
					m_blCheckBoxFlg[i, a_iCol] = (i == a_iRow);
				}
			}
			checkBoxReflection();
			dataReflection();
		}

		/// <summary>
		/// 入力値を表示形式にする。範囲外・不正な値はnull
		/// </summary>
		private object checkCellValue(int a_iCol, string a_strVal)
		{
			double dVal;
			int iVal;

			switch (a_iCol)
			{
				case CSTI_CHNSET_RXCOL:
				case CSTI_CHNSET_TXCOL:
					// Only the transmit column accepts the disable text, which is kept as a
					// string.
					if (a_iCol == CSTI_CHNSET_TXCOL && a_strVal == CEDef.CSTSTR_TX_DISABLE)
					{
						return a_strVal;
					}
					if (!double.TryParse(a_strVal, out dVal))
					{
						return null;
					}
					// Rounding happens before the range checks, so a value that rounds into a
					// range is judged by its rounded form.
					dVal = Math.Round(dVal, CEDef.CSTI_CHNSET_FREQ_DECIMALDIGIT);
					if (dVal >= CEDef.CSTDBL_CHNSET_ADJPROHIBIT_LOW && dVal <= CEDef.CSTDBL_CHNSET_ADJPROHIBIT_HIGH)
					{
						MessageBox.Show(CEDef.CSTSTR_FREQPROHIBIT_MESSAGE, CEDef.CSTSTR_FREQMAXMIN_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return null;
					}
					if (!freqInBand(dVal))
					{
						MessageBox.Show(CEDef.CSTSTR_FREQMAX_MESSAGE, CEDef.CSTSTR_FREQMAXMIN_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return null;
					}
					return dVal;

				case CSTI_CHNSET_DECCOL:
				case CSTI_CHNSET_ENCCOL:
					return checkToneValue(a_iCol, a_strVal.ToUpper());

				case CSTI_CHNSET_SQLCOL:
					// The squelch level is checked against its limits and stored as text.
					if (!int.TryParse(a_strVal, out iVal) || iVal < CEDef.CSTI_CHNSET_SQ_MINVALUE || iVal > CEDef.CSTI_CHNSET_SQ_MAXVALUE)
					{
						return null;
					}
					return iVal.ToString();

				default:
					// ComboListの列はリストの値だけ
					string strList = channelSettingGrid.Cols[a_iCol].ComboList;
					if (strList == null || Array.IndexOf(strList.Split('|'), a_strVal) < 0)
					{
						return null;
					}
					return a_strVal;
			}
		}

		// Bandの周波数範囲 (0:VHF 1:UHF A 2:UHF D 3:UHF I)
		private bool freqInBand(double a_dblFreq)
		{
			double[] dblMin = { CEDef.C_DBL_FREQ_VHF_MIN, CEDef.C_DBL_FREQ_UHFA_MIN, CEDef.C_DBL_FREQ_UHFD_MIN, CEDef.C_DBL_FREQ_UHFI_MIN };
			double[] dblMax = { CEDef.C_DBL_FREQ_VHF_MAX, CEDef.C_DBL_FREQ_UHFA_MAX, CEDef.C_DBL_FREQ_UHFD_MAX, CEDef.C_DBL_FREQ_UHFI_MAX };

			// m_iBandNum must be 0 to 3; any other value throws on the array index.
			return a_dblFreq >= dblMin[m_iBandNum] && a_dblFreq <= dblMax[m_iBandNum];
		}

		// 亜音頻："------"、"C-88.5" (67.0～256.9)、"D-023 N" (8進3桁、解码はN/I/B、编码はN/I)
		private string checkToneValue(int a_iCol, string a_strVal)
		{
			string strVal = a_strVal.Trim();
			string strTail = CEDef.CSTSTR_SUBAUDIO_NORMAL_TAIL;
			double dVal;
			int i;

			// Empty input or input made only of dashes becomes the disable text. This test runs
			// before strVal[0], so empty input cannot index.
			if (strVal.Trim('-').Length == 0)
			{
				return CEDef.CSTSTR_SUBAUDIO_DISABLE;
			}
			if (strVal[0] != CEDef.CSTCH_SUBAUDIO_DCSCHAR)
			{
				// Leading C and dash characters are trimmed, so "C-88.5" and "88.5" both give
				// 88.5, shown with one decimal after the CTCSS prefix.
				if (!double.TryParse(strVal.TrimStart('C', '-'), out dVal)
					|| dVal < CEDef.CSTDBL_SUBAUDIO_CTCSS_MINVALUE || dVal > CEDef.CSTDBL_SUBAUDIO_CTCSS_MAXVALUE)
				{
					return null;
				}
				return CEDef.CSTSTR_SUBAUDIO_CTCSSCROWN + dVal.ToString("f1");
			}
			strVal = strVal.TrimStart('D', '-').Trim();
			if (strVal.EndsWith("I") || (strVal.EndsWith("B") && a_iCol == CSTI_CHNSET_DECCOL))
			{
				strTail = " " + strVal.Substring(strVal.Length - 1);
			}
			strVal = strVal.TrimEnd('N', 'I', 'B').Trim();
			// The DCS code must be 1 to CSTI_SUBAUDIO_VALUE_MINLENGTH octal digits and is
			// left-padded with zeros. For example, "D-23I" gives digits "23" and tail " I", so a
			// length of 3 yields "023 I".
			if (strVal.Length == 0 || strVal.Length > CEDef.CSTI_SUBAUDIO_VALUE_MINLENGTH)
			{
				return null;
			}
			for (i = 0; i < strVal.Length; i++)
			{
				if (strVal[i] < '0' || strVal[i] > '7')
				{
					return null;
				}
			}
			return CEDef.CSTSTR_SUBAUDIO_DCSCROWN + strVal.PadLeft(CEDef.CSTI_SUBAUDIO_VALUE_MINLENGTH, '0') + strTail;
		}
		#endregion

		#region ファイルデータ表示
		/// <summary>
		/// ファイルデータ(16進)表示画面を開く・閉じる(他の画面の後ろにある時は前面に出す)
		/// </summary>
		public void fileDataView()
		{
			// The call toggles the window: a visible window that is frontmost, or has no parent,
			// is hidden; otherwise it is shown and brought forward.
			if (fileDataForm.Visible && (fileDataForm.Parent == null || fileDataForm.Parent.Controls.GetChildIndex(fileDataForm) == 0))
			{
				fileDataForm.Hide();
				return;
			}
			// The row count is set before showing so the view matches the current firmware type.
			fileDataForm.setRowCount(theFifToneFlg);
			if (this.MdiParent != null)
			{
				fileDataForm.MdiParent = this.MdiParent;
			}
			fileDataForm.Show();
			// 再表示した子画面は重ね順が更新されないため、一度後ろにしてから前面に出す。キー入力はGridに残す
			fileDataForm.SendToBack();
			fileDataForm.BringToFront();
			channelSettingGrid.Focus();
			m_blFileDataOpen = true;
		}

		private void fileDataForm_VisibleChanged(object sender, EventArgs e)
		{
			// The flag is cleared however the window was hidden, including by its own close.
			if (!fileDataForm.Visible)
			{
				m_blFileDataOpen = false;
			}
		}
		#endregion

		#region EventHandler
		private void channelSettingGrid_BeforeEdit(object sender, RowColEventArgs e)
		{
			// チエック列はダブルクリック・スペースで切り替える
			if (isCheckCol(e.Col) || e.Row < CSTI_CHNSET_FIRSTROW)
			{
				e.Cancel = true;
				return;
			}
			// The value before the edit is kept so AfterEdit can restore it or compare against it.
			m_objEditBuf = channelSettingGrid[e.Row, e.Col];
		}

		private void channelSettingGrid_AfterEdit(object sender, RowColEventArgs e)
		{
			// The trimmed cell text is validated, and a result of null means the value is
			// rejected.
			object objNew = checkCellValue(e.Col, Convert.ToString(channelSettingGrid[e.Row, e.Col]).Trim());

			// 不正な値は元に戻す
			if (objNew == null || objNew.ToString() == Convert.ToString(m_objEditBuf))
			{
				// A rejected value, or one unchanged in display form, restores the old value
				// without taking an undo snapshot.
				channelSettingGrid[e.Row, e.Col] = m_objEditBuf;
				return;
			}
			// The old value goes back in first so undoMaker records the row as it was before the
			// edit.
			channelSettingGrid[e.Row, e.Col] = m_objEditBuf;
			undoMaker();
			channelSettingGrid[e.Row, e.Col] = objNew;

			// Only frequency results are doubles, and they update the matching exact-frequency
			// buffer.
			if (objNew is double)
			{
				if (e.Col == CSTI_CHNSET_RXCOL)
				{
					m_dblChnSetReceiveColBuf[e.Row] = (double)objNew;
				}
				else
				{
					m_dblChnSetTransmitColBuf[e.Row] = (double)objNew;
				}
			}
			// 5Toneの信令はDTMF ANIと併用しない (fromDatatoGridと同じ)
			if (e.Col == CSTI_CHNSET_SIGNALINGCOL && objNew.ToString().StartsWith("5-"))
			{
				m_blCheckBoxFlg[e.Row, CSTI_CHNSET_DTMFANICOL] = false;
				checkBoxReflection();
			}
			dataReflection();
			// The memory image is updated before the related-item notice, so listeners see the new
			// data.
			if (e.Col == CSTI_CHNSET_SIGNALINGCOL && ShowRelatedItem != null)
			{
				ShowRelatedItem(e.Col);
			}
		}

		private void channelSettingGrid_SelChange(object sender, EventArgs e)
		{
			// The column is always tracked, but the events fire only when the row changes.
			m_iCoordinates_X = channelSettingGrid.Col;
			if (m_iCoordinates_Y != channelSettingGrid.Row)
			{
				m_iCoordinates_Y = channelSettingGrid.Row;
				// チャンネル1では有効/無効メニューを出さない
				if (ShowEditItem != null)
				{
					ShowEditItem(m_iCoordinates_Y == CSTI_CHNSET_FIRSTROW ? 0 : 1);
				}
				if (m_iCoordinates_X == CSTI_CHNSET_SIGNALINGCOL && ShowRelatedItem != null)
				{
					ShowRelatedItem(m_iCoordinates_X);
				}
			}
		}

		private void channelSettingGrid_DoubleClick(object sender, EventArgs e)
		{
			toggleCheck(channelSettingGrid.Row, channelSettingGrid.Col);
		}

		private void channelSettingGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == CEDef.CSTCHAR_SPACE && isCheckCol(channelSettingGrid.Col))
			{
				toggleCheck(channelSettingGrid.Row, channelSettingGrid.Col);
				e.Handled = true;
			}
		}

		// 編集メニューの表示キー(Ctrl+Z/C/V/X/D/I/E/B)、ファイルメニューのキーはmainScreenへ
		private void channelSettingGrid_KeyDown(object sender, KeyEventArgs e)
		{
			int iShortKey = -1;

			// Ctrl combinations not listed return without setting Handled, so the grid still
			// processes them.
			if (e.Control)
			{
				switch (e.KeyCode)
				{
					case Keys.Z: undoExecuter(); break;
					case Keys.C: ChannelSetting_Copy(); break;
					// Paste does not save an undo level itself, so the snapshot is taken here
					// first.
					case Keys.V: undoMaker(); ChannelSetting_Paste(); break;
					case Keys.X: ChannelSetting_Cut(); break;
					case Keys.D: ChannelSetting_Delete(); break;
					case Keys.I: ChannelSetting_Insert(); break;
					case Keys.E: ChannelSetting_ChEnable(); break;
					case Keys.B: ChannelSetting_ChDisble(); break;
					case Keys.F: fileDataView(); break;
					case Keys.N: iShortKey = 0; break;
					case Keys.O: iShortKey = 1; break;
					case Keys.S: iShortKey = 2; break;
					case Keys.A: iShortKey = 3; break;
					case Keys.P: iShortKey = 4; break;
					default: return;
				}
			}
			else if (e.KeyCode == Keys.F5)
			{
				iShortKey = 5;
			}
			else if (e.KeyCode == Keys.F10)
			{
				iShortKey = 6;
			}
			else
			{
				return;
			}
			if (iShortKey >= 0 && ShortKey != null)
			{
				ShortKey(iShortKey);
			}
			// Every key that reaches this point is marked handled, including file keys with no
			// ShortKey listener.
			e.Handled = true;
		}

		// 子画面はmainScreenが閉じる時だけ閉じる
		private void channelSetting_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled only while the form is an MDI child; other close reasons
			// go ahead.
			if (e.CloseReason == CloseReason.UserClosing && this.MdiParent != null)
			{
				e.Cancel = true;
			}
		}
		#endregion
	}
}
