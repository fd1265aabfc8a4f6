namespace GM3D.UserConrol_Input
{
    partial class UserControl_AggiungiPunto
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.Label label_Y;
        private System.Windows.Forms.Label label_Z;
        private System.Windows.Forms.Label label_Note;
        private System.Windows.Forms.TextBox txt_X;
        private System.Windows.Forms.TextBox txt_Y;
        private System.Windows.Forms.TextBox txt_Z;
        private System.Windows.Forms.TextBox txt_Note;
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
            groupBox1 = new System.Windows.Forms.GroupBox();
            label_X = new System.Windows.Forms.Label();
            label_Y = new System.Windows.Forms.Label();
            label_Z = new System.Windows.Forms.Label();
            label_Note = new System.Windows.Forms.Label();
            txt_X = new System.Windows.Forms.TextBox();
            txt_Y = new System.Windows.Forms.TextBox();
            txt_Z = new System.Windows.Forms.TextBox();
            txt_Note = new System.Windows.Forms.TextBox();
            btn_Ok = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(label_X);
            groupBox1.Controls.Add(txt_X);
            groupBox1.Controls.Add(label_Y);
            groupBox1.Controls.Add(txt_Y);
            groupBox1.Controls.Add(label_Z);
            groupBox1.Controls.Add(txt_Z);
            groupBox1.Controls.Add(label_Note);
            groupBox1.Controls.Add(txt_Note);
            groupBox1.Location = new System.Drawing.Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(260, 132);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Punto";
            // 
            // label_X
            // 
            label_X.AutoSize = true;
            label_X.Location = new System.Drawing.Point(10, 23);
            label_X.Name = "label_X";
            label_X.Text = "X [m]";
            // 
            // txt_X
            // 
            txt_X.Location = new System.Drawing.Point(90, 20);
            txt_X.Name = "txt_X";
            txt_X.Size = new System.Drawing.Size(150, 20);
            txt_X.TabIndex = 1;
            // 
            // label_Y
            // 
            label_Y.AutoSize = true;
            label_Y.Location = new System.Drawing.Point(10, 49);
            label_Y.Name = "label_Y";
            label_Y.Text = "Y [m]";
            // 
            // txt_Y
            // 
            txt_Y.Location = new System.Drawing.Point(90, 46);
            txt_Y.Name = "txt_Y";
            txt_Y.Size = new System.Drawing.Size(150, 20);
            txt_Y.TabIndex = 2;
            // 
            // label_Z
            // 
            label_Z.AutoSize = true;
            label_Z.Location = new System.Drawing.Point(10, 75);
            label_Z.Name = "label_Z";
            label_Z.Text = "Quota (Z) [m]";
            // 
            // txt_Z
            // 
            txt_Z.Location = new System.Drawing.Point(90, 72);
            txt_Z.Name = "txt_Z";
            txt_Z.Size = new System.Drawing.Size(150, 20);
            txt_Z.TabIndex = 3;
            // 
            // label_Note
            // 
            label_Note.AutoSize = true;
            label_Note.Location = new System.Drawing.Point(10, 101);
            label_Note.Name = "label_Note";
            label_Note.Text = "Note";
            // 
            // txt_Note
            // 
            txt_Note.Location = new System.Drawing.Point(90, 98);
            txt_Note.Name = "txt_Note";
            txt_Note.Size = new System.Drawing.Size(150, 20);
            txt_Note.TabIndex = 4;
            // 
            // btn_Ok
            // 
            btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Ok.Location = new System.Drawing.Point(188, 148);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(80, 23);
            btn_Ok.TabIndex = 5;
            btn_Ok.Text = "Ok";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // UserControl_AggiungiPunto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Controls.Add(btn_Ok);
            Name = "UserControl_AggiungiPunto";
            Size = new System.Drawing.Size(276, 180);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
