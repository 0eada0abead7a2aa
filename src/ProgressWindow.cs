/*
 * Progress dialog for a BackgroundWorker created elsewhere. Callers push percentages through
 * AktualizaceStavu, and closing the dialog asks that worker to cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Diplomová_práce
{
    public class ProgressWindow : Form
    {
        public ProgressBar progressBarStav;
        public Label labelStav;
        private BackgroundWorker bw;

        private void InitializeComponent()
        {
            this.progressBarStav = new System.Windows.Forms.ProgressBar();
            this.labelStav = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBarStav
            // 
            this.progressBarStav.Location = new System.Drawing.Point(10, 10);
            this.progressBarStav.Name = "progressBarStav";
            this.progressBarStav.Size = new System.Drawing.Size(260, 23);
            this.progressBarStav.TabIndex = 0;
            // 
            // labelStav
            // 
            this.labelStav.Location = new System.Drawing.Point(10, 40);
            this.labelStav.Name = "labelStav";
            this.labelStav.Size = new System.Drawing.Size(260, 13);
            this.labelStav.TabIndex = 1;
            this.labelStav.Text = "0%";
            this.labelStav.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 65);
            this.Controls.Add(this.labelStav);
            this.Controls.Add(this.progressBarStav);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zpracování";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressWindow_FormClosing);
            this.ResumeLayout(false);
        }

        public ProgressWindow(BackgroundWorker bw)
        {
            InitializeComponent();
            this.bw = bw;
        }

        /// <summary>
        /// percent must stay within the bar's range, 0 to 100 by default, or setting Value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void AktualizaceStavu(int percent)
        {
            progressBarStav.Value = percent;
            labelStav.Text = percent + "%";
        }

        private void ProgressWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window requests cancellation, as loadPage and showError do. It has no
            // effect once the worker is idle.
            bw.CancelAsync();
        }
    }
}
