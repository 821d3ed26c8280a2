// Stand-in for ComponentOne's C1FlexGrid, written from how CE99 calls it: painting, scrolling,
// moving the current cell with mouse and keys, and the in-cell editor.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public partial class C1FlexGrid
	{
		private readonly VScrollBar m_vScroll = new VScrollBar();
		private readonly HScrollBar m_hScroll = new HScrollBar();
		private int m_iTopRow;			// first scrollable row shown
		private int m_iLeftCol;			// first scrollable column shown
		private Control m_editor;
		private int m_iEditRow, m_iEditCol;
		private bool m_blEditSetup, m_blEditClosing;

		private void InitView()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
			BackColor = SystemColors.Window;
			foreach (ScrollBar bar in new ScrollBar[] { m_vScroll, m_hScroll })
			{
				bar.Visible = false;
				bar.TabStop = false;
				bar.Scroll += delegate { FinishEdit(); m_iTopRow = m_vScroll.Value; m_iLeftCol = m_hScroll.Value; Invalidate(); };
				Controls.Add(bar);
			}
		}

		private int RowSize(int r) { return Rows[r].HeightDisplay; }
		private int ColSize(int c) { return Cols[c].Visible ? Cols[c].Width : 0; }

		// The rectangle the cells are drawn in: inside the frame, beside the scroll bars.
		private Rectangle CellArea
		{
			get
			{
				Rectangle a = Rectangle.Inflate(ClientRectangle, -1, -1);
				if (m_vScroll.Visible) a.Width -= m_vScroll.Width;
				if (m_hScroll.Visible) a.Height -= m_hScroll.Height;
				return a;
			}
		}

		// Offset of each row (column) from the area's edge, or -1 where it is scrolled away or hidden.
		private static int[] Positions(int count, int fixedCount, int first, Func<int, int> size)
		{
			int[] pos = new int[count];
			int p = 0;
			for (int i = 0; i < count; i++)
			{
				int s = size(i);
				pos[i] = (s == 0 || (i >= fixedCount && i < first)) ? -1 : p;
				if (pos[i] >= 0) p += s;
			}
			return pos;
		}

		// The first scrollable index from which the rest fits in avail pixels.
		private static int MaxFirst(int count, int fixedCount, int avail, Func<int, int> size)
		{
			int first = Math.Max(fixedCount, count - 1), used = 0;
			for (int i = count - 1; i >= fixedCount && used + size(i) <= avail; i--)
			{
				used += size(i);
				first = i;
			}
			return first;
		}

		private static int Sum(int from, int to, Func<int, int> size)
		{
			int s = 0;
			for (int i = from; i < to; i++) s += size(i);
			return s;
		}

		internal void LayoutChanged()
		{
			if (Thread.CurrentThread.ManagedThreadId == m_iUiThread) UpdateScrollBars();
			Repaint();
		}

		private void UpdateScrollBars()
		{
			Rectangle all = Rectangle.Inflate(ClientRectangle, -1, -1);
			int height = Sum(0, Rows.Count, RowSize), width = Sum(0, Cols.Count, ColSize);
			bool canV = (m_scrollBars & ScrollBars.Vertical) != 0, canH = (m_scrollBars & ScrollBars.Horizontal) != 0;
			bool needV = canV && height > all.Height;
			bool needH = canH && width > all.Width - (needV ? m_vScroll.Width : 0);
			needV = canV && height > all.Height - (needH ? m_hScroll.Height : 0);
			m_vScroll.Visible = needV;
			m_hScroll.Visible = needH;
			Rectangle area = CellArea;
			m_vScroll.SetBounds(area.Right, all.Top, m_vScroll.Width, area.Height);
			m_hScroll.SetBounds(all.Left, area.Bottom, area.Width, m_hScroll.Height);
			int maxTop = MaxFirst(Rows.Count, Rows.Fixed, area.Height - Sum(0, Math.Min(Rows.Fixed, Rows.Count), RowSize), RowSize);
			int maxLeft = MaxFirst(Cols.Count, Cols.Fixed, area.Width - Sum(0, Math.Min(Cols.Fixed, Cols.Count), ColSize), ColSize);
			m_iTopRow = needV ? Math.Max(Rows.Fixed, Math.Min(m_iTopRow, maxTop)) : Rows.Fixed;
			m_iLeftCol = needH ? Math.Max(Cols.Fixed, Math.Min(m_iLeftCol, maxLeft)) : Cols.Fixed;
			SetBar(m_vScroll, Rows.Fixed, Rows.Count, maxTop, m_iTopRow);
			SetBar(m_hScroll, Cols.Fixed, Cols.Count, maxLeft, m_iLeftCol);
		}

		private static void SetBar(ScrollBar bar, int min, int count, int maxFirst, int value)
		{
			if (count <= min) return;
			bar.Minimum = min;
			bar.Maximum = count - 1;
			bar.LargeChange = Math.Max(1, count - maxFirst);
			bar.Value = value;
		}

		// Scrolls so that the cell is in view.
		private void EnsureVisible(int row, int col)
		{
			Rectangle area = CellArea;
			if (row >= Rows.Fixed && row < Rows.Count)
			{
				int avail = area.Height - Sum(0, Rows.Fixed, RowSize);
				if (row < m_iTopRow) m_iTopRow = row;
				while (m_iTopRow < row && Sum(m_iTopRow, row + 1, RowSize) > avail) m_iTopRow++;
			}
			if (col >= Cols.Fixed && col < Cols.Count)
			{
				int avail = area.Width - Sum(0, Cols.Fixed, ColSize);
				if (col < m_iLeftCol) m_iLeftCol = col;
				while (m_iLeftCol < col && Sum(m_iLeftCol, col + 1, ColSize) > avail) m_iLeftCol++;
			}
			UpdateScrollBars();
			Invalidate();
		}

		private void SetCurrent(int row, int col)
		{
			row = Math.Max(-1, Math.Min(row, Rows.Count - 1));
			col = Math.Max(-1, Math.Min(col, Cols.Count - 1));
			if (row == m_iRow && col == m_iCol) return;
			m_iRow = row;
			m_iCol = col;
			if (Thread.CurrentThread.ManagedThreadId == m_iUiThread) EnsureVisible(row, col);
			SelChange?.Invoke(this, EventArgs.Empty);
		}

		// The cell's rectangle on screen (empty when it is scrolled away); a merged range's whole rectangle.
		private Rectangle CellRect(int row, int col, int[] rowY, int[] colX)
		{
			Rectangle area = CellArea;
			Rectangle rect = Rectangle.Empty;
			CellRange range = MergedRange(row, col);
			for (int r = range.TopRow; r <= range.BottomRow; r++)
				for (int c = range.LeftCol; c <= range.RightCol; c++)
					if (rowY[r] >= 0 && colX[c] >= 0)
					{
						Rectangle one = new Rectangle(area.X + colX[c], area.Y + rowY[r], ColSize(c), RowSize(r));
						rect = rect.IsEmpty ? one : Rectangle.Union(rect, one);
					}
			return rect;
		}

		private CellRange MergedRange(int row, int col)
		{
			if (m_allowMerging != AllowMergingEnum.None)
				foreach (CellRange range in MergedRanges.m_ranges)
					if (range.Contains(row, col)) return range;
			return new CellRange(this, row, col, row, col);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle area = CellArea;
			int[] rowY = Positions(Rows.Count, Rows.Fixed, m_iTopRow, RowSize);
			int[] colX = Positions(Cols.Count, Cols.Fixed, m_iLeftCol, ColSize);
			g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			g.SetClip(area);
			bool highlight = m_highLight == HighLightEnum.Always || (m_highLight == HighLightEnum.WithFocus && ContainsFocus);
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			{
				format.LineAlignment = StringAlignment.Center;
				format.Trimming = StringTrimming.Character;
				for (int r = 0; r < Rows.Count; r++)
				{
					if (rowY[r] < 0) continue;
					if (rowY[r] > area.Height) break;
					for (int c = 0; c < Cols.Count; c++)
					{
						if (colX[c] < 0) continue;
						if (colX[c] > area.Width) break;
						CellRange range = MergedRange(r, c);
						if (r != FirstShown(rowY, range.TopRow, range.BottomRow) || c != FirstShown(colX, range.LeftCol, range.RightCol)) continue;
						bool current = highlight && r == m_iRow && c == m_iCol;
						DrawCell(g, range.TopRow, range.LeftCol, CellRect(r, c, rowY, colX), current, format);
					}
				}
			}
			base.OnPaint(e);
		}

		private static int FirstShown(int[] pos, int from, int to)
		{
			while (from < to && pos[from] < 0) from++;
			return from;
		}

		private void DrawCell(Graphics g, int r, int c, Rectangle rect, bool current, StringFormat format)
		{
			bool fixedCell = r < Rows.Fixed || c < Cols.Fixed;
			// Only the cell style's BackColor is used here; its ForeColor and Font are ignored,
			// and every cell is drawn with the grid's own font and colour. C1FlexGrid, by
			// contrast, draws each cell with its CellStyle's ForeColor and Font as well.
			CellStyle style = m_styles[r, c];
			Color back = fixedCell ? SystemColors.Control
				: current ? SystemColors.Highlight
				: style != null && !style.BackColor.IsEmpty ? style.BackColor : SystemColors.Window;
			using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rect);
			Color line = fixedCell ? Rows[r].StyleFixedDisplay.Border.Color : SystemColors.ControlLight;
			if (!line.IsEmpty)
				using (Pen p = new Pen(line))
				{
					g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
					g.DrawLine(p, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
				}
			Rectangle text = Rectangle.Inflate(rect, -2, 0);
			IFormattable value = m_values[r, c] as IFormattable;
			string s = value != null ? value.ToString(Cols[c].Format, null) : m_values[r, c]?.ToString();
			Image img = m_images[r, c];
			if (img != null)
			{
				int x = string.IsNullOrEmpty(s) ? rect.X + (rect.Width - img.Width) / 2 : rect.X + 2;
				g.DrawImage(img, x, rect.Y + (rect.Height - img.Height) / 2, img.Width, img.Height);
				text.X += img.Width + 2;
				text.Width -= img.Width + 2;
			}
			if (string.IsNullOrEmpty(s)) return;
			format.Alignment = fixedCell ? StringAlignment.Center : Cols[c].m_align;
			Color fore = current && !fixedCell ? SystemColors.HighlightText : ForeColor;
			using (Brush b = new SolidBrush(fore)) g.DrawString(s, Font, b, text, format);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			LayoutChanged();
		}

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

		// Moves the current cell before the base control raises Click and DoubleClick.
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (FinishEdit())
			{
				Focus();
				Rectangle area = CellArea;
				int[] rowY = Positions(Rows.Count, Rows.Fixed, m_iTopRow, RowSize);
				int[] colX = Positions(Cols.Count, Cols.Fixed, m_iLeftCol, ColSize);
				int row = Hit(rowY, e.Y - area.Y, RowSize), col = Hit(colX, e.X - area.X, ColSize);
				if (area.Contains(e.Location) && row >= Rows.Fixed && col >= Cols.Fixed) SetCurrent(row, col);
			}
			base.OnMouseDown(e);
		}

		private static int Hit(int[] pos, int p, Func<int, int> size)
		{
			for (int i = 0; i < pos.Length; i++)
				if (pos[i] >= 0 && p >= pos[i] && p < pos[i] + size(i)) return i;
			return -1;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (!m_vScroll.Visible || !FinishEdit()) return;
			m_iTopRow -= e.Delta / 120 * 3;
			UpdateScrollBars();
			Invalidate();
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
				case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: case Keys.Enter:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		// Typed characters are the grid's own, so that no label's mnemonic (&1, &X) takes them before KeyPress.
		protected override bool IsInputChar(char charCode)
		{
			return true;
		}

		// The form's KeyDown handlers run first; what they leave unhandled moves the cursor.
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled) return;
			int page = Math.Max(1, CellArea.Height / Math.Max(1, Rows.DefaultSize) - Rows.Fixed);
			switch (e.KeyCode)
			{
				case Keys.Up: MoveCursor(-1, 0); break;
				case Keys.Down: MoveCursor(1, 0); break;
				case Keys.Left: MoveCursor(0, -1); break;
				case Keys.Right: MoveCursor(0, 1); break;
				case Keys.PageUp: MoveCursor(-page, 0); break;
				case Keys.PageDown: MoveCursor(page, 0); break;
				case Keys.Home: MoveCursor(0, -Cols.Count); break;
				case Keys.End: MoveCursor(0, Cols.Count); break;
				// In this stub, Enter opens the editor. In C1FlexGrid, the default KeyActionEnter
				// moves the cursor down one row instead.
				case Keys.F2: case Keys.Enter: StartEdit('\0'); break;
				default: return;
			}
			e.Handled = true;
		}

		private void MoveCursor(int dRow, int dCol)
		{
			int row = Math.Max(Rows.Fixed, Math.Min(Rows.Count - 1, m_iRow + dRow));
			int col = m_iCol;
			for (int step = Math.Sign(dCol), n = Math.Abs(dCol); n > 0; n--)
			{
				int next = col + step;
				while (next >= Cols.Fixed && next < Cols.Count && !Cols[next].Visible) next += step;
				if (next < Cols.Fixed || next >= Cols.Count) break;
				col = next;
			}
			SetCurrent(row, col);
		}

		// Space is left to the form; another printable key opens the editor with that key.
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!e.Handled && e.KeyChar > ' ' && !char.IsControl(e.KeyChar)) StartEdit(e.KeyChar);
		}

		// BeforeEdit (Cancel) → SetupEditor → KeyDownEdit/KeyPressEdit/ChangeEdit while typing.
		private void StartEdit(char first)
		{
			int r = m_iRow, c = m_iCol;
			if (m_editor != null || !AllowEditing || r < Rows.Fixed || c < Cols.Fixed
				|| !Rows[r].AllowEditing || !Cols[c].m_blAllowEditing) return;
			RowColEventArgs before = new RowColEventArgs(r, c);
			BeforeEdit?.Invoke(this, before);
			if (before.Cancel) return;
			EnsureVisible(r, c);
			Control editor;
			string list = Cols[c].ComboList;
			if (!string.IsNullOrEmpty(list))
			{
				ComboBox combo = new ComboBox();
				// Every piece between '|' characters becomes a fixed item, so a leading '|' yields
				// an empty first item. In C1FlexGrid, a leading pipe instead marks the list as
				// editable, and "..." gives an ellipsis button.
				combo.Items.AddRange(list.Split('|'));
				editor = combo;
			}
			else
			{
				editor = new TextBox { BorderStyle = BorderStyle.FixedSingle };
			}
			editor.Font = Font;
			editor.Bounds = CellRect(r, c, Positions(Rows.Count, Rows.Fixed, m_iTopRow, RowSize),
				Positions(Cols.Count, Cols.Fixed, m_iLeftCol, ColSize));
			m_blEditSetup = true;
			editor.Text = m_values[r, c]?.ToString() ?? "";
			m_iEditRow = r;
			m_iEditCol = c;
			m_editor = editor;
			Controls.Add(editor);
			editor.BringToFront();
			SetupEditor?.Invoke(this, new RowColEventArgs(r, c));
			m_blEditSetup = false;
			editor.TextChanged += delegate { if (!m_blEditSetup) ChangeEdit?.Invoke(this, EventArgs.Empty); };
			editor.PreviewKeyDown += delegate (object s, PreviewKeyDownEventArgs e)
			{
				if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Tab) e.IsInputKey = true;
			};
			editor.KeyDown += EditorKeyDown;
			editor.KeyPress += EditorKeyPress;
			// Committed when the editor loses the focus, also to a dialog (which raises no Leave under Mono), unless
			// its window is being destroyed.
			editor.LostFocus += delegate { if (TopLevelControl == null || !TopLevelControl.Disposing) FinishEdit(); };
			editor.Focus();
			TextBox box = editor as TextBox;
			if (first != '\0')
			{
				KeyPressEditEventArgs press = new KeyPressEditEventArgs(r, c, first);
				KeyPressEdit?.Invoke(this, press);
				if (!press.Handled)
				{
					if (box != null && box.CharacterCasing == CharacterCasing.Upper) first = char.ToUpper(first);
					if (box != null && box.CharacterCasing == CharacterCasing.Lower) first = char.ToLower(first);
					editor.Text = first.ToString();
				}
			}
			if (box != null)
			{
				if (first != '\0') box.Select(box.Text.Length, 0);
				else box.SelectAll();
			}
		}

		private void EditorKeyDown(object sender, KeyEventArgs e)
		{
			KeyEditEventArgs key = new KeyEditEventArgs(m_iEditRow, m_iEditCol, e.KeyData);
			KeyDownEdit?.Invoke(this, key);
			if (key.Handled)
			{
				e.Handled = true;
				return;
			}
			switch (e.KeyCode)
			{
				case Keys.Escape:
					e.Handled = e.SuppressKeyPress = true;
					CloseEditor(false);
					break;
				case Keys.Enter:
				case Keys.Tab:
					e.Handled = e.SuppressKeyPress = true;
					FinishEdit();
					break;
				case Keys.Up:
				case Keys.Down:
					if (!(sender is TextBox)) break;
					e.Handled = true;
					if (FinishEdit()) MoveCursor(e.KeyCode == Keys.Up ? -1 : 1, 0);
					break;
			}
		}

		private void EditorKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r' || e.KeyChar == '\t' || e.KeyChar == (char)27)
			{
				e.Handled = true;
				return;
			}
			KeyPressEditEventArgs press = new KeyPressEditEventArgs(m_iEditRow, m_iEditCol, e.KeyChar);
			KeyPressEdit?.Invoke(this, press);
			e.Handled = press.Handled;
		}

		// ValidateEdit (Cancel keeps editing) → value stored (CellChanged) → AfterEdit → LeaveEdit.
		private bool FinishEdit()
		{
			if (m_editor == null || m_blEditClosing) return true;
			ValidateEditEventArgs validate = new ValidateEditEventArgs(m_iEditRow, m_iEditCol);
			ValidateEdit?.Invoke(this, validate);
			if (validate.Cancel)
			{
				m_editor.Focus();
				return false;
			}
			CloseEditor(true);
			return true;
		}

		private void CloseEditor(bool commit)
		{
			if (m_editor == null || m_blEditClosing) return;
			m_blEditClosing = true;
			Control editor = m_editor;
			string text = editor.Text;
			int r = m_iEditRow, c = m_iEditCol;
			m_editor = null;
			if (editor.Focused) Focus();
			Controls.Remove(editor);
			editor.Dispose();
			m_blEditClosing = false;
			if (commit)
			{
				// The edited text is stored as a string, whatever the column's DataType.
				// C1FlexGrid, by contrast, converts the text to the column's DataType before
				// storing it.
				if (text != (m_values[r, c]?.ToString() ?? "")) this[r, c] = text;
				AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
			}
			LeaveEdit?.Invoke(this, new RowColEventArgs(r, c));
			Invalidate();
		}
	}
}
