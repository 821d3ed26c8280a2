// The channel grid form, joined to mainScreen as mainScreen_Load joins it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CE99;
using CloneEditor.CE99.Forms;
using Xunit;

namespace CE99.Tests
{
	public class ChannelGridTests : IDisposable
	{
		/// <summary>
		/// Channel n sits on grid row n + 1, as RxCode and Block subtract 2 to reach channel 1's
		/// data; column 3 is the receive frequency the tests edit.
		/// </summary>
		private const int ROW_CH1 = 2, ROW_CH2 = 3, ROW_CH3 = 4, COL_RX = 3;
		private readonly mainScreen m_main;
		private readonly channelSetting m_cs;

		// As Program.Main rebuilds the window: the image is handed in, then Load joins the grid form.
		public ChannelGridTests()
		{
			// Each test gets a new instance, so a new main window and grid form with the template
			// loaded; Dispose hides and disposes it, and no grid state carries from one test to
			// the next.
			m_main = CE99Run.NewMain(true);
			m_cs = m_main.channelSettingForm;
			// The image is filled before Show, so Load finds the template's data when it joins the
			// grid form.
			m_cs.m_ceRomDataObj.ReadFile(Path.Combine(CE99Run.Out, "defaultvc.c99"));
			m_main.Show();
		}

		public void Dispose()
		{
			CE99Run.DisposeMain(m_main);
		}

		private static void Key(Control a_ctl, Keys a_key)
		{
			// OnKeyDown is protected, so it is reached by reflection; this runs the control's own
			// key handling without focus or a real keyboard event.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(a_ctl, new object[] { new KeyEventArgs(a_key) });
		}

		private void Space(int a_iRow, int a_iCol)
		{
			m_cs.channelSettingGrid.Row = a_iRow;
			m_cs.channelSettingGrid.Col = a_iCol;
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(m_cs.channelSettingGrid, new object[] { new KeyPressEventArgs(' ') });
		}

		// F2 opens the grid's editor on the cell, Enter commits it.
		private void Edit(int a_iRow, int a_iCol, string a_strText)
		{
			m_cs.channelSettingGrid.Row = a_iRow;
			m_cs.channelSettingGrid.Col = a_iCol;
			Key(m_cs.channelSettingGrid, Keys.F2);
			// The text goes straight into the editor F2 opened, and Enter is sent to that editor,
			// not to the grid, to commit it.
			m_cs.channelSettingGrid.Editor.Text = a_strText;
			Key(m_cs.channelSettingGrid.Editor, Keys.Enter);
		}

		private ushort RxCode(int a_iRow)
		{
			// Channel blocks are 32 bytes apart with the receive code at 36 for channel 1; row 4
			// (channel 3) reads at 36 + 32 * 2 = 100.
			return m_cs.m_ceRomDataObj.Get2byteFlashData(36 + 32 * (a_iRow - 2), 0, 16);
		}

		private byte[] Block(int a_iRow)
		{
			byte[] bBlock = new byte[32];
			// Blocks start at 27, so the receive code sits 9 bytes into each; row 3 copies bytes
			// 59 to 90.
			Array.Copy(m_cs.m_ceRomDataObj.m_bFlash, 27 + 32 * (a_iRow - 2), bBlock, 0, 32);
			return bBlock;
		}

		[Fact]
		public void EditingRxFrequencyWritesTheImage()
		{
			Edit(ROW_CH1, COL_RX, "145.125");

			Assert.Equal(145.125, (double)m_cs.channelSettingGrid[ROW_CH1, COL_RX]);
			// The image keeps the frequency in 6.25 kHz steps: 145125000 / 6250 = 23220.
			Assert.Equal(145125000 / 6250, RxCode(ROW_CH1));
			Assert.True(m_cs.m_blChangeFlg);
			Assert.Equal(COL_RX, m_cs.m_iCoordinates_X);
		}

		// A digit typed on a cell, as the message loop hands it on: the window gets it unless
		// PreProcessMessage takes it (the panels' labels have mnemonics such as &1).
		[Fact]
		public void TypedDigitOpensTheEditorAndIsKept()
		{
			m_cs.channelSettingGrid.Row = ROW_CH1;
			m_cs.channelSettingGrid.Col = COL_RX;
			Message msg = Message.Create(m_cs.channelSettingGrid.Handle, 0x0102, (IntPtr)'1', IntPtr.Zero);		// WM_CHAR
			// A true return means the message was consumed, as a label mnemonic would take it;
			// otherwise the protected WndProc is called by reflection, as the message loop would
			// deliver it.
			if (!m_cs.channelSettingGrid.PreProcessMessage(ref msg))
			{
				typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(m_cs.channelSettingGrid, new object[] { msg });
			}

			// The null-conditional makes a missing editor fail this assertion rather than throw.
			Assert.Equal("1", m_cs.channelSettingGrid.Editor?.Text);
		}

		// The grid as drawn on the screen.
		private byte[] Drawn()
		{
			using (Bitmap bmp = new Bitmap(m_cs.channelSettingGrid.Width, m_cs.channelSettingGrid.Height))
			using (MemoryStream ms = new MemoryStream())
			{
				// PNG bytes of an offscreen drawing let two renderings be compared with
				// Assert.Equal.
				m_cs.channelSettingGrid.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
				bmp.Save(ms, ImageFormat.Png);
				return ms.ToArray();
			}
		}

		// Channel 1's 154 MHz of the template is drawn with five decimals, as the placeholder "---.-----".
		[Fact]
		public void FrequencyIsShownWithFiveDecimals()
		{
			byte[] bShown = Drawn();
			// Writing the text the cell already shows must leave the drawing byte for byte the
			// same.
			m_cs.channelSettingGrid[ROW_CH1, COL_RX] = "154.00000";

			Assert.Equal(bShown, Drawn());
		}

		[Fact]
		public void OutOfBandFrequencyIsRejected()
		{
			ushort usBefore = RxCode(ROW_CH1);
			object objBefore = m_cs.channelSettingGrid[ROW_CH1, COL_RX];
			// The rejection shows a modal message box inside Edit; a Windows Forms timer ticks in
			// that box's message loop and closes it, so Edit can return.
			System.Windows.Forms.Timer tmClose = new System.Windows.Forms.Timer { Interval = 200 };
			tmClose.Tick += delegate
			{
				foreach (Form frm in Application.OpenForms)
				{
					// A message box's form type is nested in MessageBox, which tells it apart from
					// the grid's own forms.
					if (frm.GetType().DeclaringType == typeof(MessageBox)) { frm.Close(); break; }
				}
			};
			tmClose.Start();
			Edit(ROW_CH1, COL_RX, "999");
			tmClose.Stop();

			Assert.Equal(objBefore, m_cs.channelSettingGrid[ROW_CH1, COL_RX]);
			Assert.Equal(usBefore, RxCode(ROW_CH1));
			Assert.False(m_cs.m_blChangeFlg);
		}

		[Fact]
		public void SpaceTogglesACheckColumnAndPriorityStaysUnique()
		{
			Space(ROW_CH1, 1);

			Assert.True(m_cs.m_blCheckBoxFlg[ROW_CH1, 1]);
			Assert.NotNull(m_cs.channelSettingGrid.GetCellImage(ROW_CH1, 1));
			// Byte 15 reads 0x80 with channel 1 checked and 0x81 once channel 2 is, while channel
			// 1's mark and image clear, so only one channel holds this column at a time.
			Assert.Equal(0x80, m_cs.m_ceRomDataObj.GetFlashData(15, 0, 8));

			m_cs.channelSettingGrid.Row = ROW_CH2;
			m_cs.ChannelSetting_ChEnable();
			Space(ROW_CH2, 1);

			Assert.False(m_cs.m_blCheckBoxFlg[ROW_CH1, 1]);
			Assert.Null(m_cs.channelSettingGrid.GetCellImage(ROW_CH1, 1));
			Assert.Equal(0x81, m_cs.m_ceRomDataObj.GetFlashData(15, 0, 8));
		}

		[Fact]
		public void CopyChannel1PasteOnChannel3GivesTheSameBytes()
		{
			Edit(ROW_CH1, COL_RX, "150.5");
			// A second field is changed so the copied block differs from the template in more than
			// the frequency.
			Edit(ROW_CH1, 9, "低");
			m_cs.channelSettingGrid.Row = ROW_CH1;
			m_cs.ChannelSetting_Copy();
			m_cs.channelSettingGrid.Row = ROW_CH3;
			m_cs.undoMaker();
			m_cs.ChannelSetting_Paste();

			Assert.Equal(Block(ROW_CH1), Block(ROW_CH3));
		}

		[Fact]
		public void InsertAndDeleteShiftTheChannels()
		{
			Edit(ROW_CH1, COL_RX, "150.5");
			byte[] bCh1 = Block(ROW_CH1);
			ushort usCh2 = RxCode(ROW_CH2);
			m_cs.channelSettingGrid.Row = ROW_CH1;
			// After Insert at channel 1, rows 2 and 3 hold the same receive code and channel 2's
			// old code is on row 4: the channels below moved down one block.
			m_cs.ChannelSetting_Insert();

			Assert.Equal(RxCode(ROW_CH1), RxCode(ROW_CH2));
			Assert.Equal(usCh2, RxCode(ROW_CH3));

			Edit(ROW_CH1, COL_RX, "160");
			m_cs.channelSettingGrid.Row = ROW_CH1;
			// Deleting the entry edited to 160 moves the channels back up, so row 2 again holds
			// the 150.5 block byte for byte and row 3 the old channel 2 code.
			m_cs.ChannelSetting_Delete();

			Assert.Equal(bCh1, Block(ROW_CH1));
			Assert.Equal(usCh2, RxCode(ROW_CH2));
		}

		[Fact]
		public void UndoRestoresTheEditedChannel()
		{
			ushort usBefore = RxCode(ROW_CH1);
			Edit(ROW_CH1, COL_RX, "150.5");
			m_cs.undoExecuter();

			Assert.Equal(usBefore, RxCode(ROW_CH1));
		}

		[Fact]
		public void DisableAndEnableAChannel()
		{
			m_cs.channelSettingGrid.Row = ROW_CH2;
			m_cs.ChannelSetting_ChEnable();
			// Channel 2's block starts at 27 + 32 = 59; its enable flag is read there.
			Assert.Equal(1, m_cs.m_ceRomDataObj.GetFlashData(27 + 32, 7, 1));

			m_cs.ChannelSetting_ChDisble();
			Assert.Equal(0, m_cs.m_ceRomDataObj.GetFlashData(27 + 32, 7, 1));
			Assert.False(m_cs.channelSettingGrid.Rows[ROW_CH2].AllowEditing);

			// Channel 1 stays enabled.
			m_cs.channelSettingGrid.Row = ROW_CH1;
			// Channel 1 is refused: its entry in m_blEnableDisableBuf stays true.
			m_cs.ChannelSetting_ChDisble();
			Assert.True(m_cs.m_blEnableDisableBuf[ROW_CH1]);
		}

		// On the scan column the Related pane lists the scan settings, with its rows in view.
		[Fact]
		public void RelatedPaneListsTheColumnsItems()
		{
			// relatedItemGrid is private to mainScreen, so it is read by reflection.
			C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)typeof(mainScreen)
				.GetField("relatedItemGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_main);
			m_cs.channelSettingGrid.Col = 10;
			// The pane is filled through the main window's watch thread, so messages are pumped
			// for up to two seconds until cell [1, 1] has text.
			for (int i = 0; i < 20 && string.IsNullOrEmpty(grid[1, 1] as string); i++)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}

			Assert.Equal("扫描恢复时间1", grid[1, 0]);
			Assert.True(grid.ClientSize.Height >= grid.Rows[0].Height + grid.Rows[1].Height);
		}

		[Fact]
		public void HexViewShowsTheImage()
		{
			m_cs.m_ceRomDataObj.SetFlashData(0, 0, 8, 0x0A);
			m_cs.fileDataView();
			Assert.True(m_cs.m_blFileDataOpen);

			m_main.fromDatatoFileData();

			Assert.Equal("0A", m_cs.fileDataForm.fileDataGrid[1, 1]);
			// Cells past the end of the image show "--".
			Assert.Equal("--", m_cs.fileDataForm.fileDataGrid[49, 16]);
			Assert.False(m_cs.m_blFileDataOpen);
		}

		/// <summary>
		/// Xlib's XQueryTree gives a window's root, parent and children, the children in
		/// bottom-to-top stacking order.
		/// </summary>
		[DllImport("libX11")]
		private static extern int XQueryTree(IntPtr a_display, IntPtr a_window, out IntPtr a_root, out IntPtr a_parent, out IntPtr a_children, out int a_iCount);

		private static IntPtr XDisplay
		{
			// Mono's X11 backend keeps its display connection in a private static field; using it
			// keeps the window ids on the same connection.
			get { return (IntPtr)Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms").GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null); }
		}

		// The X windows from the control's up to the root.
		private static List<IntPtr> XAncestors(Control a_ctl)
		{
			List<IntPtr> windows = new List<IntPtr>();
			IntPtr root, children;
			int iCount;
			// Each call replaces w with its parent, and the root's parent is zero, so the list
			// runs from the control's window up to the root.
			for (IntPtr w = a_ctl.Handle; w != IntPtr.Zero; XQueryTree(XDisplay, w, out root, out w, out children, out iCount))
				windows.Add(w);
			return windows;
		}

		// Whether X shows a_upper over a_lower: their windows under the first common one, in its bottom-to-top list.
		private static bool Above(Control a_upper, Control a_lower)
		{
			List<IntPtr> upper = XAncestors(a_upper), lower = XAncestors(a_lower);
			// iUpper finds the nearest ancestor both lists share; the entries just before it are
			// the two children of that ancestor to compare. With upper = [a, p, root] and lower =
			// [b, q, p, root], iUpper is 1, iLower 2, and a is compared with q among p's children.
			int iUpper = upper.FindIndex(lower.Contains), iLower = lower.IndexOf(upper[iUpper]);
			IntPtr root, parent, children;
			int iCount;
			XQueryTree(XDisplay, upper[iUpper], out root, out parent, out children, out iCount);
			List<IntPtr> stack = new List<IntPtr>();
			for (int i = 0; i < iCount; i++)
				stack.Add(Marshal.ReadIntPtr(children, i * IntPtr.Size));
			// A later index in the bottom-to-top list means higher in the stack, so shown above.
			return stack.IndexOf(upper[iUpper - 1]) > stack.IndexOf(lower[iLower - 1]);
		}

		// Ctrl+F where the keyboard is: the channel grid or the hex view's grid.
		private void CtrlF()
		{
			// After the first press the hex view may hold focus, so the key goes to whichever grid
			// has it; the pumping after lets the window show or hide before X is queried.
			Key(m_cs.fileDataForm.fileDataGrid.Focused ? m_cs.fileDataForm.fileDataGrid : m_cs.channelSettingGrid, Keys.Control | Keys.F);
			for (int i = 0; i < 5; i++)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}

		// Each Ctrl+F opens the hex view over the grid, as X shows it, or closes it; once a click in the grid has
		// brought its form in front, Ctrl+F brings the hex view back.
		[Fact]
		public void CtrlFOpensTheHexViewInFrontOrClosesIt()
		{
			bool[] blInFront = new bool[4];
			for (int i = 0; i < 4; i++)
			{
				CtrlF();
				blInFront[i] = m_cs.fileDataForm.Visible && Above(m_cs.fileDataForm, m_cs);
			}
			// The fifth press opens the view, BringToFront plays the click that raises the grid
			// form over it, and the sixth press must raise the view again rather than close it.
			CtrlF();
			m_cs.BringToFront();
			CtrlF();

			Assert.Equal(new[] { true, false, true, false }, blInFront);
			Assert.True(m_cs.fileDataForm.Visible && Above(m_cs.fileDataForm, m_cs));
		}
	}
}
