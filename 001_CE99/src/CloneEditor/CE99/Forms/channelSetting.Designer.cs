namespace CloneEditor.CE99.Forms
{
	partial class channelSetting
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// 18行(ヘッダー2行＋16チャンネル)、19列(col1～col19)のチャンネルGrid
		/// </summary>
		private void InitializeComponent()
		{
			this.channelSettingGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.channelSettingGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// channelSettingGrid
			// 
			this.channelSettingGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.channelSettingGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.channelSettingGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.channelSettingGrid.AutoResize = false;
			this.channelSettingGrid.ColumnInfo = "19,1,0,0,0,50,Columns:0{Name:\"col1\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t1{Name:\"col2\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t2{Name:\"col3\";Width:50;Style:\"TextAlign:CenterCenter;\";}\t3{Name:\"col4\";Width:90;Style:\"TextAlign:RightCenter;\";}\t4{Name:\"col5\";Width:90;Style:\"TextAlign:RightCenter;\";}\t5{Name:\"col6\";Width:74;Style:\"TextAlign:LeftCenter;\";}\t6{Name:\"col7\";Width:74;Style:\"TextAlign:LeftCenter;\";}\t7{Name:\"col8\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t8{Name:\"col9\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t9{Name:\"col10\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t10{Name:\"col11\";Width:62;Style:\"TextAlign:CenterCenter;\";}\t11{Name:\"col12\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t12{Name:\"col13\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t13{Name:\"col14\";Width:62;Style:\"TextAlign:CenterCenter;\";}\t14{Name:\"col15\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t15{Name:\"col16\";Width:50;Style:\"TextAlign:CenterCenter;\";}\t16{Name:\"col17\";Width:74;Style:\"TextAlign:CenterCenter;\";}\t17{Name:\"col18\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t18{Name:\"col19\";Width:32;Style:\"TextAlign:CenterCenter;\";}\t";
			this.channelSettingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.channelSettingGrid.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.channelSettingGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			this.channelSettingGrid.Location = new System.Drawing.Point(0, 0);
			this.channelSettingGrid.Name = "channelSettingGrid";
			this.channelSettingGrid.Rows.Count = 18;
			this.channelSettingGrid.Rows.Fixed = 2;
			this.channelSettingGrid.Rows.DefaultSize = 19;
			this.channelSettingGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.channelSettingGrid.Size = new System.Drawing.Size(951, 346);
			this.channelSettingGrid.TabIndex = 0;
			this.channelSettingGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.channelSettingGrid_BeforeEdit);
			this.channelSettingGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.channelSettingGrid_AfterEdit);
			this.channelSettingGrid.SelChange += new System.EventHandler(this.channelSettingGrid_SelChange);
			this.channelSettingGrid.DoubleClick += new System.EventHandler(this.channelSettingGrid_DoubleClick);
			this.channelSettingGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.channelSettingGrid_KeyDown);
			this.channelSettingGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.channelSettingGrid_KeyPress);
			// 
			// channelSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(951, 346);
			this.ControlBox = false;
			this.Controls.Add(this.channelSettingGrid);
			this.Name = "channelSetting";
			this.ShowIcon = false;
			this.Text = "频道设置";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.channelSetting_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.channelSettingGrid)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// チャンネルGrid (行2～17＝チャンネル1～16)
		/// </summary>
		public C1.Win.C1FlexGrid.C1FlexGrid channelSettingGrid;
	}
}
