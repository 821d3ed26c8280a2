using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace CE99
{
    partial class fiveToneList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        IContainer components;
        
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        void InitializeComponent()
        {
            this.fiveToneListCancelButton = new Button();
            this.fiveToneListOKButton = new Button();
            this.fiveToneListBox = new ListBox();
            this.SuspendLayout();
            /********************************************************
             * Cancel Button                                        *
             ********************************************************/
            this.fiveToneListCancelButton.DialogResult = DialogResult.Cancel;
            this.fiveToneListCancelButton.Font = new Font("新宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneListCancelButton.Location = new Point(174, 236);
            this.fiveToneListCancelButton.Margin = new Padding(23, 3, 3, 3);
            this.fiveToneListCancelButton.Name = "fiveToneListCancelButton";
            this.fiveToneListCancelButton.Size = new Size(111, 29);
            this.fiveToneListCancelButton.TabIndex = 3;
            this.fiveToneListCancelButton.Text = "取消";
            this.fiveToneListCancelButton.UseVisualStyleBackColor = true;
            this.fiveToneListCancelButton.Click += new System.EventHandler(this.fiveToneListCancelButton_Click);

            /********************************************************
             * OK Button                                            *
             ********************************************************/
            this.fiveToneListOKButton.Font = new Font("新宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneListOKButton.Location = new Point(23, 236);
            this.fiveToneListOKButton.Margin = new Padding(3, 3, 3, 60);
            this.fiveToneListOKButton.Name = "fiveToneListOKButton";
            this.fiveToneListOKButton.Size = new Size(111, 29);
            this.fiveToneListOKButton.TabIndex = 2;
            this.fiveToneListOKButton.Text = "确定";
            this.fiveToneListOKButton.UseVisualStyleBackColor = true;
            this.fiveToneListOKButton.Click += new System.EventHandler(this.fiveToneListOKButton_Click);

            /********************************************************
             * List Box                                             *
             ********************************************************/
            this.fiveToneListBox.Font = new Font("新宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneListBox.FormattingEnabled = true;
            this.fiveToneListBox.Location = new Point(12, 4);
            this.fiveToneListBox.MultiColumn = true;
            this.fiveToneListBox.Name = "fiveToneListBox";
            this.fiveToneListBox.Size = new Size(284, 212);
            this.fiveToneListBox.TabIndex = 1;
            this.fiveToneListBox.SelectedIndexChanged += new System.EventHandler(this.fiveToneListBox_SelectedIndexChanged);
            this.fiveToneListBox.DoubleClick += new System.EventHandler(this.fiveToneListBox_DoubleClick);
            this.fiveToneListBox.KeyPress += new KeyPressEventHandler(this.fiveToneListBox_KeyPress);
            this.fiveToneListBox.Click += new System.EventHandler(this.fiveToneListBox_Click);

            /********************************************************
             * The Form                                             *
             ********************************************************/
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.fiveToneListCancelButton;
            this.ClientSize = new System.Drawing.Size(311, 273);
            this.ControlBox = false;
            this.Controls.Add(this.fiveToneListBox);
            this.Controls.Add(this.fiveToneListCancelButton);
            this.Controls.Add(this.fiveToneListOKButton);
            this.Font = new Font("新宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fiveToneList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "titel";
            this.ResumeLayout(false);
        }


        Button fiveToneListCancelButton;
        Button fiveToneListOKButton;
        ListBox fiveToneListBox;
        #endregion
    }
}
