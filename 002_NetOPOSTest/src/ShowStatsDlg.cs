/*
 * SetStatistics replaces the whole text of one box that fills the 480 by 360 client area and,
 * without word wrap, scrolls long lines sideways.
 */
using System;
using System.Windows.Forms;

namespace NetOPOSTest
{
    /// <summary>
    /// Shows the statistics XML that PosPrnTest.DisplayStatistics has indented, read-only with
    /// scroll bars.
    /// </summary>
    public class ShowStatsDlg : Form
    {
        private System.Windows.Forms.TextBox txtStatistics;

        public ShowStatsDlg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtStatistics = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtStatistics
            // 
            this.txtStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatistics.Multiline = true;
            this.txtStatistics.Name = "txtStatistics";
            this.txtStatistics.ReadOnly = true;
            this.txtStatistics.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtStatistics.TabIndex = 0;
            this.txtStatistics.WordWrap = false;
            // 
            // ShowStatsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.txtStatistics);
            this.Name = "ShowStatsDlg";
            this.Text = "Statistics";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void SetStatistics(string strStatistics)
        {
            txtStatistics.Text = strStatistics;
        }
    }
}
