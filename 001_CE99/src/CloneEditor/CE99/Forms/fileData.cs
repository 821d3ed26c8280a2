/*
 * Hex view of the memory image: a read-only grid whose header row labels the columns 0 to F and
 * whose first column labels each row with its start address, a multiple of 16. Closing by the user
 * only hides the form, so the same instance keeps its cells and is shown again.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CEDef = global::CE99.CEDef;

namespace CloneEditor.CE99.Forms
{
	/// <summary>
	/// ファイルデータ表示画面：メモリイメージ(Flash)を16進数で表示する。
	/// 1行16バイト、行0は下位アドレス、列0は行の先頭アドレス(xxxxh)。
	/// セルの中身は mainScreen.fromDatatoFileData が m_blFileDataOpen の間に書き込む。
	/// </summary>
	public class fileData : Form
	{
		/// <summary>
		/// ファイルデータGrid (50×17、5Tone時は72×17)
		/// </summary>
		public C1FlexGrid fileDataGrid;

		public fileData()
		{
			InitializeComponent();
			setRowCount(false);
		}

		private void InitializeComponent()
		{
			this.fileDataGrid = new C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.fileDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// fileDataGrid
			// 
			this.fileDataGrid.AllowEditing = false;
			this.fileDataGrid.AllowResizing = AllowResizingEnum.None;
			this.fileDataGrid.AllowSorting = AllowSortingEnum.None;
			this.fileDataGrid.ColumnInfo = "17,1,0,0,0,25,Columns:0{Width:70;Style:\"TextAlign:CenterCenter;\";}\t";
			this.fileDataGrid.Dock = DockStyle.Fill;
			this.fileDataGrid.Name = "fileDataGrid";
			this.fileDataGrid.Rows.DefaultSize = 18;
			this.fileDataGrid.Rows.Fixed = 1;
			this.fileDataGrid.ScrollBars = ScrollBars.Vertical;
			this.fileDataGrid.Size = new System.Drawing.Size(491, 500);
			this.fileDataGrid.TabIndex = 0;
			// 
			// fileData
			// 
			this.ClientSize = new System.Drawing.Size(CEDef.CSTI_FILEDATAGRID_WIDTH, CEDef.CSTI_FILEDATAGRID_HEIGHT);
			this.Controls.Add(this.fileDataGrid);
			this.MaximizeBox = false;
			this.Name = "fileData";
			this.ShowIcon = false;
			this.Text = "文件数据";
			this.FormClosing += new FormClosingEventHandler(this.fileData_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.fileDataGrid)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 行数を設定し、ヘッダー(列：0～F、行：先頭アドレス)を書く
		/// </summary>
		/// <param name="a_blFifTone">5Toneデータも表示する時true</param>
		public void setRowCount(bool a_blFifTone)
		{
			int i;

			fileDataGrid.Rows.Count = a_blFifTone ? CEDef.CSTI_FILEDATAGRID_5T_ROWNUM : CEDef.CSTI_FILEDATAGRID_ROWNUM;
			for (i = 1; i < CEDef.CSTI_FILEDATAGRID_COLNUM; i++)
			{
				fileDataGrid[0, i] = (i - 1).ToString("X1");
			}
			for (i = 1; i < fileDataGrid.Rows.Count; i++)
			{
				// Row i starts at address (i - 1) * 16. For example, row 2 gives (2 - 1) * 16 =
				// 16, which is written "0010" followed by the tail.
				fileDataGrid[i, 0] = ((i - 1) * 16).ToString("X4") + CEDef.CSTSTR_FLASHADDR_TAIL;
			}
		}

		// 閉じるボタンでは破棄せず非表示にする(次に開く時も同じフォームを使う)
		private void fileData_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}
	}
}
