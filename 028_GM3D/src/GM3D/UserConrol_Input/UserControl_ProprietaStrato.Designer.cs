namespace GM3D.UserConrol_Input
{
    partial class UserControl_ProprietaStrato
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btn_Ok;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            btn_Ok = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // btn_Ok
            // 
            btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Ok.Location = new System.Drawing.Point(68, 137);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(80, 23);
            btn_Ok.TabIndex = 0;
            btn_Ok.Text = "Ok";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // UserControl_ProprietaStrato
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btn_Ok);
            Name = "UserControl_ProprietaStrato";
            Size = new System.Drawing.Size(156, 168);
            ResumeLayout(false);
        }

        #endregion
    }
}
