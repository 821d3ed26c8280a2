// Stand-in for ComponentOne's C1FlexGrid, written from how CE99 calls it: the enums, event
// arguments, delegates, rows, columns, ranges and styles the grid control in C1FlexGrid.cs uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum AllowSortingEnum { None }
	public enum AllowDraggingEnum { None, Both }
	public enum AllowMergingEnum { None, Free, Custom }
	public enum AllowResizingEnum { None }
	public enum HighLightEnum { Never, Always, WithFocus }
	public enum SelectionModeEnum { Cell }

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);
	public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
	public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);
	public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);

	public class RowColEventArgs : EventArgs
	{
		public RowColEventArgs(int row, int col) { Row = row; Col = col; }
		public int Row { get; private set; }
		public int Col { get; private set; }
		public bool Cancel { get; set; }
	}

	public class ValidateEditEventArgs : RowColEventArgs
	{
		public ValidateEditEventArgs(int row, int col) : base(row, col) { }
	}

	public class KeyEditEventArgs : KeyEventArgs
	{
		public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData) { Row = row; Col = col; }
		public int Row { get; private set; }
		public int Col { get; private set; }
	}

	public class KeyPressEditEventArgs : KeyPressEventArgs
	{
		public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar) { Row = row; Col = col; }
		public int Row { get; private set; }
		public int Col { get; private set; }
	}

	public class RangeEventArgs : EventArgs
	{
	}

	public class CellBorder
	{
		public Color Color { get; set; } = SystemColors.ControlDark;
	}

	public class CellStyle
	{
		public Color BackColor { get; set; } = Color.Empty;
		public CellBorder Border { get; } = new CellBorder();
	}

	public class CellStyleCollection
	{
		/// <summary>
		/// This stub returns a new CellStyle on each call and keeps neither the style nor the name,
		/// so a style added here can never be found again by name. C1FlexGrid's Styles.Add stores
		/// the style in the collection under that name.
		/// </summary>
		public CellStyle Add(string name)
		{
			return new CellStyle();
		}
	}

	// A rectangle of cells of one grid; setting Style colours those cells in the grid.
	public struct CellRange
	{
		private readonly C1FlexGrid m_grid;

		internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2)
		{
			m_grid = grid;
			TopRow = Math.Min(r1, r2);
			BottomRow = Math.Max(r1, r2);
			LeftCol = Math.Min(c1, c2);
			RightCol = Math.Max(c1, c2);
		}

		public int TopRow { get; private set; }
		public int BottomRow { get; private set; }
		public int LeftCol { get; private set; }
		/// <summary>
		/// This property is internal here, while C1FlexGrid's CellRange exposes RightCol publicly.
		/// Code using this stub therefore can't read a range's right column.
		/// </summary>
		internal int RightCol { get; private set; }

		public CellStyle Style
		{
			get { return m_grid.GetStyle(TopRow, LeftCol); }
			set { m_grid.SetStyle(this, value); }
		}

		internal bool Contains(int row, int col)
		{
			return row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
		}
	}

	public class CellRangeCollection
	{
		internal readonly List<CellRange> m_ranges = new List<CellRange>();
		private readonly C1FlexGrid m_grid;

		internal CellRangeCollection(C1FlexGrid grid) { m_grid = grid; }

		public void Add(CellRange range)
		{
			m_ranges.Add(range);
			m_grid.Repaint();
		}
	}

	public class Row
	{
		private readonly C1FlexGrid m_grid;
		private int m_iHeight = -1;

		internal Row(C1FlexGrid grid) { m_grid = grid; }

		// -1 means "use Rows.DefaultSize".
		public int Height
		{
			get { return m_iHeight; }
			set { m_iHeight = value; m_grid.LayoutChanged(); }
		}
		public int HeightDisplay { get { return m_iHeight < 0 ? m_grid.Rows.DefaultSize : m_iHeight; } }
		public bool AllowEditing { get; set; } = true;
		public CellStyle StyleFixedDisplay { get; } = new CellStyle();
	}

	public class Column
	{
		private readonly C1FlexGrid m_grid;
		private int m_iWidth = -1;
		private bool m_blVisible = true;
		internal bool m_blAllowEditing = true;
		internal StringAlignment m_align = StringAlignment.Near;

		internal Column(C1FlexGrid grid) { m_grid = grid; }

		internal string Name;
		public string ComboList { get; set; }
		// How a number in the column is drawn, e.g. "##0.00000"; null draws it as it is.
		public string Format { get; set; }

		// Reads the width in use, Cols.DefaultSize until one is set.
		public int Width
		{
			get { return m_iWidth < 0 ? m_grid.Cols.DefaultSize : m_iWidth; }
			set { m_iWidth = value; m_grid.LayoutChanged(); }
		}
		public bool Visible
		{
			get { return m_blVisible; }
			set { m_blVisible = value; m_grid.LayoutChanged(); }
		}
	}

	// What Rows and Cols share: the count (fixed ones included), the fixed count and the default size.
	public abstract class RowColCollection<T>
	{
		internal readonly C1FlexGrid m_grid;
		internal readonly List<T> m_items = new List<T>();
		private readonly Func<T> m_create;
		private int m_iFixed = 1;
		private int m_iDefaultSize;

		internal RowColCollection(C1FlexGrid grid, int count, int defaultSize, Func<T> create)
		{
			m_grid = grid;
			m_iDefaultSize = defaultSize;
			m_create = create;
			Resize(count);
		}

		public T this[int index] { get { return m_items[index]; } }

		public int Count
		{
			get { return m_items.Count; }
			set { Resize(value); m_grid.CountChanged(); }
		}
		public int Fixed
		{
			get { return m_iFixed; }
			set { m_iFixed = value; m_grid.CountChanged(); }
		}
		public int DefaultSize
		{
			get { return m_iDefaultSize; }
			set { m_iDefaultSize = value; m_grid.LayoutChanged(); }
		}

		private void Resize(int count)
		{
			while (m_items.Count > count) m_items.RemoveAt(m_items.Count - 1);
			while (m_items.Count < count) m_items.Add(m_create());
		}
	}

	public class RowCollection : RowColCollection<Row>
	{
		internal RowCollection(C1FlexGrid grid, int count) : base(grid, count, 17, () => new Row(grid)) { }
	}

	public class ColumnCollection : RowColCollection<Column>
	{
		internal ColumnCollection(C1FlexGrid grid, int count) : base(grid, count, 75, () => new Column(grid)) { }

		// The column whose Name is name, or null.
		public Column this[string name]
		{
			get { return m_items.Find(c => c.Name == name); }
		}
	}
}
