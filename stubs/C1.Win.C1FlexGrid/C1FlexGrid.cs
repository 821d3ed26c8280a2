// Stand-in for ComponentOne's C1FlexGrid, written from how CE99 calls it: the cell store, the
// current cell, the designer settings and the events. Painting, keys, mouse and the in-cell editor
// are in C1FlexGrid.View.cs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public partial class C1FlexGrid : Control, ISupportInitialize
	{
		private object[,] m_values = new object[0, 0];
		private Image[,] m_images = new Image[0, 0];
		private CellStyle[,] m_styles = new CellStyle[0, 0];
		private readonly int m_iUiThread = Thread.CurrentThread.ManagedThreadId;
		private int m_iRow = -1;
		private int m_iCol = -1;
		private bool m_blRedraw = true;
		private string m_strColumnInfo;

		public C1FlexGrid()
		{
			Rows = new RowCollection(this, 10);
			Cols = new ColumnCollection(this, 10);
			MergedRanges = new CellRangeCollection(this);
			Styles = new CellStyleCollection();
			CountChanged();
			InitView();
		}

		public RowCollection Rows { get; private set; }
		public ColumnCollection Cols { get; private set; }
		public CellRangeCollection MergedRanges { get; private set; }
		public CellStyleCollection Styles { get; private set; }

		// Designer settings: kept as given.
		public AllowSortingEnum AllowSorting { get; set; }
		public AllowDraggingEnum AllowDragging { get; set; }
		public AllowResizingEnum AllowResizing { get; set; }
		public bool AllowDelete { get; set; }
		public bool AutoClipboard { get; set; }
		public bool AutoResize { get; set; }
		public SelectionModeEnum SelectionMode { get; set; }
		public string StyleInfo { get; set; }
		public bool AllowEditing { get; set; } = true;
		public AllowMergingEnum AllowMerging
		{
			get { return m_allowMerging; }
			set { m_allowMerging = value; Repaint(); }
		}
		private AllowMergingEnum m_allowMerging;
		public HighLightEnum HighLight
		{
			get { return m_highLight; }
			set { m_highLight = value; Repaint(); }
		}
		private HighLightEnum m_highLight = HighLightEnum.WithFocus;
		public ScrollBars ScrollBars
		{
			get { return m_scrollBars; }
			set { m_scrollBars = value; LayoutChanged(); }
		}
		private ScrollBars m_scrollBars = ScrollBars.Both;

		public event RowColEventHandler CellChanged;
		public event EventHandler SelChange;
		public event RowColEventHandler BeforeEdit;
		public event RowColEventHandler SetupEditor;
		public event KeyEditEventHandler KeyDownEdit;
		public event KeyPressEditEventHandler KeyPressEdit;
		public event EventHandler ChangeEdit;
		public event ValidateEditEventHandler ValidateEdit;
		public event RowColEventHandler AfterEdit;
		public event RowColEventHandler LeaveEdit;

		public void BeginInit() { }
		public void EndInit() { LayoutChanged(); }

		// Cells are addressed with the fixed rows and columns counted; an unset cell reads null.
		public object this[int row, int col]
		{
			get { return m_values[row, col]; }
			set
			{
				m_values[row, col] = value;
				CellChanged?.Invoke(this, new RowColEventArgs(row, col));
				Repaint();
			}
		}

		public void SetCellImage(int row, int col, Image newImage)
		{
			m_images[row, col] = newImage;
			Repaint();
		}

		public Image GetCellImage(int row, int col)
		{
			return m_images[row, col];
		}

		public CellRange GetCellRange(int r1, int c1, int r2, int c2)
		{
			return new CellRange(this, r1, c1, r2, c2);
		}

		internal CellStyle GetStyle(int row, int col)
		{
			return m_styles[row, col];
		}

		internal void SetStyle(CellRange range, CellStyle style)
		{
			for (int r = range.TopRow; r <= range.BottomRow; r++)
				for (int c = range.LeftCol; c <= range.RightCol; c++)
					m_styles[r, c] = style;
			Repaint();
		}

		// The current cell.
		public int Row
		{
			get { return m_iRow; }
			set { SetCurrent(value, m_iCol); }
		}

		public int Col
		{
			get { return m_iCol; }
			set { SetCurrent(m_iRow, value); }
		}

		public CellRange Selection
		{
			// This stub's Selection is always the current cell alone, whatever the user did.
			// C1FlexGrid's Selection gives the selected range, which other selection modes let
			// span several cells.
			get { return new CellRange(this, m_iRow, m_iCol, m_iRow, m_iCol); }
		}

		// false holds back painting while many cells are written; true paints again.
		public bool Redraw
		{
			get { return m_blRedraw; }
			set { m_blRedraw = value; Repaint(); }
		}

		// The TextBox (or ComboBox) while a cell is being edited, else null.
		public Control Editor
		{
			get { return m_editor; }
		}

		// "<count>,<fixed>,0,0,0,<default width>,Columns:<i>{Name:"…";Width:…;Style:"TextAlign:…;";}\t…"
		public string ColumnInfo
		{
			get { return m_strColumnInfo; }
			set
			{
				// Only part of the string is applied here. From the head it takes the count, the
				// fixed count and the default width. For each column it takes Name, Width,
				// TextAlign, AllowEditing:False and Visible:False, and drops every other
				// attribute. C1FlexGrid applies the whole column layout the string describes. Its
				// getter also describes the current columns, while this getter hands back the
				// string exactly as last set.
				m_strColumnInfo = value;
				if (value == null) return;
				int iColumns = value.IndexOf("Columns:");
				string[] head = (iColumns < 0 ? value : value.Substring(0, iColumns)).Split(',');
				int n;
				if (head.Length > 1 && int.TryParse(head[1], out n)) Cols.Fixed = n;
				if (int.TryParse(head[0], out n)) Cols.Count = n;
				if (head.Length > 5 && int.TryParse(head[5], out n) && n > 0) Cols.DefaultSize = n;
				if (iColumns < 0) return;
				foreach (Match m in Regex.Matches(value.Substring(iColumns + 8), @"(\d+)\{([^}]*)\}"))
				{
					int i = int.Parse(m.Groups[1].Value);
					if (i >= Cols.Count) continue;
					Column col = Cols[i];
					string info = m.Groups[2].Value;
					Match f = Regex.Match(info, "Name:\"([^\"]*)\"");
					if (f.Success) col.Name = f.Groups[1].Value;
					f = Regex.Match(info, @"Width:(\d+)");
					if (f.Success) col.Width = int.Parse(f.Groups[1].Value);
					f = Regex.Match(info, @"TextAlign:(Left|Center|Right)");
					if (f.Success) col.m_align = f.Groups[1].Value == "Left" ? StringAlignment.Near
						: f.Groups[1].Value == "Center" ? StringAlignment.Center : StringAlignment.Far;
					if (info.Contains("AllowEditing:False")) col.m_blAllowEditing = false;
					if (info.Contains("Visible:False")) col.Visible = false;
				}
			}
		}

		// Rows.Count/Fixed or Cols.Count/Fixed changed: keep the cells that still fit.
		internal void CountChanged()
		{
			int rows = Rows.Count, cols = Cols.Count;
			m_values = Resized(m_values, rows, cols);
			m_images = Resized(m_images, rows, cols);
			m_styles = Resized(m_styles, rows, cols);
			if (m_iRow < Rows.Fixed || m_iRow >= rows) m_iRow = rows > Rows.Fixed ? Rows.Fixed : -1;
			if (m_iCol < Cols.Fixed || m_iCol >= cols) m_iCol = cols > Cols.Fixed ? Cols.Fixed : -1;
			LayoutChanged();
		}

		private static T[,] Resized<T>(T[,] old, int rows, int cols)
		{
			T[,] a = new T[rows, cols];
			for (int r = Math.Min(rows, old.GetLength(0)) - 1; r >= 0; r--)
				for (int c = Math.Min(cols, old.GetLength(1)) - 1; c >= 0; c--)
					a[r, c] = old[r, c];
			return a;
		}

		// Repaints on the control's own thread; a worker thread only posts the request.
		internal void Repaint()
		{
			if (!m_blRedraw) return;
			if (Thread.CurrentThread.ManagedThreadId == m_iUiThread)
			{
				Invalidate();
			}
			else if (IsHandleCreated && !IsDisposed)
			{
				try { BeginInvoke((MethodInvoker)Invalidate); }
				catch (InvalidOperationException) { }
			}
		}
	}
}
