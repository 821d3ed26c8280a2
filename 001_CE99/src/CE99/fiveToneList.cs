using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    public partial class fiveToneList : Form
    {
        public fiveToneList() : base()
        {
            InitializeComponent();                              /* Always the first point of call. */
            ClientSize = Size;
        }
        const Int32
            FIVETONELIST_ROWS = 13;                             /* The maximum number of rows of list. */
        public delegate void
            fiveToneListEventHandler(Int32 theList);            /* The type of the callback. */
        public event
            fiveToneListEventHandler showfivetoneEncodeItem     /* An instance of that type. */
        {
            // Synchronized makes add and remove lock on the form instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_EventHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_EventHandler -= value; }
        }
        private fiveToneListEventHandler m_EventHandler;

        /********************************************************
         * Call the callback.                                   *
         ********************************************************/
        protected virtual void ShowRelate(Int32 num_row)
        {
            if (m_EventHandler != null) m_EventHandler(num_row);
        }

        /********************************************************
         *   FiveToneList_Commit                                *
         ********************************************************/
        private void fiveToneList_Commit()
        {
            /*  Save -1 if no item is selected;
             *  this (although unnecessary since a selection
             *  is mandatory) avoids us crashing on empty lists.
             */
            m_ListIndex = fiveToneListBox.SelectedIndex;
            Close();
        }
        Int32 m_ListIndex;

        /********************************************************
         *   FiveToneList_SetList                               *
         ********************************************************/
        public void
        fiveToneList_SetList(String titel, String[] items, Int32 index)
        {
            // The title is set before the list changes because Clear and the SelectedIndex
            // assignment below raise SelectedIndexChanged, and that handler picks its row mapping
            // from Text.
            Text = titel;
            fiveToneListBox.Items.Clear();                /* Clear the list box of any previous items. */
            // Null or empty items leave the index at 0 and the box empty, not -1.
            m_ListIndex = 0;
            if (items == null) return;
            if (items.Length == 0) return;
            /* Now that we have at least one item,
             * we may as well use columns if we have lots of items.
             */
            fiveToneListBox.MultiColumn = items.Length > FIVETONELIST_ROWS;
            // An out-of-range preselection falls back to row 0.
            if (0 <= index && index < items.Length)
                m_ListIndex = index;
            else
                m_ListIndex = 0;
            fiveToneListBox.Items.AddRange(items);
            // This raises SelectedIndexChanged, so the owner hears about the preselected row at
            // once.
            fiveToneListBox.SelectedIndex = m_ListIndex;
        }

        /********************************************************
         *   FiveToneList_GetList                               *
         ********************************************************/
        public Int32 fiveToneList_GetList()
        {
            // This is the row last committed or, without a commit, the row fiveToneList_SetList
            // chose.
            return m_ListIndex;
        }

        /********************************************************
         *   One of our buttons has been clicked.               *
         ********************************************************/
        private void fiveToneListCancelButton_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /********************************************************
         *   The OK button has been clicked.                    *
         ********************************************************/
        private void fiveToneListOKButton_Click(Object sender, EventArgs e)
        {
            fiveToneList_Commit();
        }

        /********************************************************
         *   One of our list boxes has been double-clicked.     *
         ********************************************************/
        private void fiveToneListBox_DoubleClick(Object sender, EventArgs e)
        {
            fiveToneList_Commit();
        }

        /********************************************************
         *   A character has been entered into our list box.    *
         ********************************************************/
        private void fiveToneListBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // '\r' is the KeyChar for Enter, so Enter confirms like OK.
            if (e.KeyChar == '\r') fiveToneList_Commit();
        }

        /// <summary>
        /// Clicking the already selected row raises no SelectedIndexChanged, so this re-reports it.
        /// A click that moves the selection reports twice.
        /// </summary>
        private void fiveToneListBox_Click(object sender, EventArgs e)
        {
            bool ControlStart = false;
            bool EnableQuery = false;
            // With this title, rows 0 to 2 allow no query and row i reports i-2, so row 3 reports
            // 1. With any other title, row 0 reports -1 and row i reports i.
            if (this.Text == "发送ENC代码")
            {
                ControlStart = true;
            }
            // && binds tighter than ||. No selection (-1) also falls through to -1.
            if (ControlStart == true && fiveToneListBox.SelectedIndex > 2 || ControlStart == false && fiveToneListBox.SelectedIndex > 0)
            {
                //采集站主选单 发送ENC代码窗口 item3项开始 ，呼叫站主选单选择发送ENC代码 item1项开始，选择0-1项则查询框灰色
                EnableQuery = true;
            }
            if (EnableQuery == true)
            {
                if (ControlStart == true)
                    ShowRelate(fiveToneListBox.SelectedIndex-2);//采集站查询相否呼叫站的ID号
                else
                    ShowRelate(fiveToneListBox.SelectedIndex);
            }
            else
            {
                ShowRelate(-1);
            }

        }

        /// <summary>
        /// This uses the same mapping as the Click handler, and it also covers keyboard moves and
        /// the preselection from fiveToneList_SetList.
        /// </summary>
        private void fiveToneListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ControlStart = false;
            bool EnableQuery = false;
            if (this.Text == "发送ENC代码")
            {
                ControlStart = true;
            }
            if (ControlStart == true && fiveToneListBox.SelectedIndex > 2 || ControlStart == false && fiveToneListBox.SelectedIndex > 0)
            {
                //采集站主选单 发送ENC代码窗口 item3项开始 ，呼叫站主选单选择发送ENC代码 item1项开始，选择0-1项则查询框灰色
                EnableQuery = true;
            }
            if (EnableQuery == true)
            {
                if (ControlStart == true)
                    ShowRelate(fiveToneListBox.SelectedIndex-2);//采集站查询相否呼叫站的ID号
                else
                    ShowRelate(fiveToneListBox.SelectedIndex);
            }
            else
            {
                ShowRelate(-1);
            }
        }
    }
}
