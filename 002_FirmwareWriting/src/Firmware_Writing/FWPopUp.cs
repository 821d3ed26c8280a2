/*
 * Shows a small centered dialog with a single label and no control box, so the user cannot close
 * it and the code that shows it must close it. The constructor replaces the label's designer text
 * with the STR_POPUP_STRING resource.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Firmware_Writing
{
    public class FWPopUp : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label FWPopUp_Label;

        public FWPopUp()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource text overrides the text set there.
            FWPopUp_Label.Text = FW4_Com.Properties.Resources.STR_POPUP_STRING;

        }

        /// <summary>
        /// 後始末
        /// </summary>
        /// <param name="disposing">マネージ・リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWPopUp));
            this.FWPopUp_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // FWPopUp_Label
            // 
            this.FWPopUp_Label.AutoSize = true;
            this.FWPopUp_Label.Font = new System.Drawing.Font("MS Reference Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FWPopUp_Label.Location = new System.Drawing.Point(39, 24);
            this.FWPopUp_Label.Name = "FWPopUp_Label";
            this.FWPopUp_Label.Size = new System.Drawing.Size(345, 14);
            this.FWPopUp_Label.TabIndex = 0;
            this.FWPopUp_Label.Text = "Switch radio OFF, then back ON to start Firmware Writing";
            // 
            // FWPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 64);
            this.ControlBox = false;
            this.Controls.Add(this.FWPopUp_Label);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FWPopUp";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
