namespace GM3D.UserConrol_Input
{
    partial class UserControl_Falda
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_Aggiorna;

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
            dataGridView1 = new System.Windows.Forms.DataGridView();
            btn_Aggiorna = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(dataGridView1);
            groupBox1.Location = new System.Drawing.Point(9, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(427, 405);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Falda";
            // 
            // dataGridView1
            // 
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersWidth = 10;
            dataGridView1.TabIndex = 0;
            // 
            // btn_Aggiorna
            // 
            btn_Aggiorna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_Aggiorna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Aggiorna.Location = new System.Drawing.Point(316, 420);
            btn_Aggiorna.Name = "btn_Aggiorna";
            btn_Aggiorna.Size = new System.Drawing.Size(120, 23);
            btn_Aggiorna.TabIndex = 1;
            btn_Aggiorna.Text = "Aggiorna grafico";
            btn_Aggiorna.UseVisualStyleBackColor = true;
            btn_Aggiorna.Click += new System.EventHandler(btn_Aggiorna_Click);
            // 
            // UserControl_Falda
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(groupBox1);
            Controls.Add(btn_Aggiorna);
            Name = "UserControl_Falda";
            Size = new System.Drawing.Size(447, 456);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
