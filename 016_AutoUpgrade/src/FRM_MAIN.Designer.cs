namespace AutoUpgrade
{
    partial class FRM_MAIN
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelStato = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            //
            // LabelStato
            //
            this.LabelStato.AutoEllipsis = true;
            this.LabelStato.Location = new System.Drawing.Point(12, 9);
            this.LabelStato.Name = "LabelStato";
            this.LabelStato.Size = new System.Drawing.Size(360, 23);
            this.LabelStato.TabIndex = 0;
            //
            // ProgressBar1
            //
            this.ProgressBar1.Location = new System.Drawing.Point(12, 40);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(360, 23);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 1;
            //
            // FRM_MAIN
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 75);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.LabelStato);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_MAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "upd";
            this.Shown += new System.EventHandler(this.FRM_MAIN_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LabelStato;
        private System.Windows.Forms.ProgressBar ProgressBar1;
    }
}
