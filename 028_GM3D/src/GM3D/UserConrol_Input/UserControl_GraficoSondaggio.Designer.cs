namespace GM3D.UserConrol_Input
{
    partial class UserControl_GraficoSondaggio
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_TipoProva;
        private System.Windows.Forms.ComboBox comboBox_TipoProva;
        private System.Windows.Forms.Button btn_ImportaProva;
        private System.Windows.Forms.Panel panel_Grafico;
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
            label_TipoProva = new System.Windows.Forms.Label();
            comboBox_TipoProva = new System.Windows.Forms.ComboBox();
            btn_ImportaProva = new System.Windows.Forms.Button();
            panel_Grafico = new System.Windows.Forms.Panel();
            btn_Ok = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(label_TipoProva);
            groupBox1.Controls.Add(comboBox_TipoProva);
            groupBox1.Controls.Add(btn_ImportaProva);
            groupBox1.Controls.Add(panel_Grafico);
            groupBox1.Location = new System.Drawing.Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(377, 355);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Risultati prova";
            // 
            // label_TipoProva
            // 
            label_TipoProva.AutoSize = true;
            label_TipoProva.Location = new System.Drawing.Point(10, 23);
            label_TipoProva.Name = "label_TipoProva";
            label_TipoProva.Text = "Tipo di prova";
            // 
            // comboBox_TipoProva
            // 
            comboBox_TipoProva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_TipoProva.Items.AddRange(new object[] { "CPT", "SPT" });
            comboBox_TipoProva.Location = new System.Drawing.Point(90, 20);
            comboBox_TipoProva.Name = "comboBox_TipoProva";
            comboBox_TipoProva.Size = new System.Drawing.Size(90, 21);
            comboBox_TipoProva.TabIndex = 1;
            comboBox_TipoProva.SelectedIndexChanged += new System.EventHandler(comboBox_TipoProva_SelectedIndexChanged);
            // 
            // btn_ImportaProva
            // 
            btn_ImportaProva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_ImportaProva.Location = new System.Drawing.Point(190, 19);
            btn_ImportaProva.Name = "btn_ImportaProva";
            btn_ImportaProva.Size = new System.Drawing.Size(120, 23);
            btn_ImportaProva.TabIndex = 2;
            btn_ImportaProva.Text = "Importa prova...";
            btn_ImportaProva.UseVisualStyleBackColor = true;
            btn_ImportaProva.Click += new System.EventHandler(btn_ImportaProva_Click);
            // 
            // panel_Grafico
            // 
            panel_Grafico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            panel_Grafico.BackColor = System.Drawing.Color.White;
            panel_Grafico.Location = new System.Drawing.Point(10, 50);
            panel_Grafico.Name = "panel_Grafico";
            panel_Grafico.Size = new System.Drawing.Size(357, 295);
            panel_Grafico.TabIndex = 3;
            panel_Grafico.Paint += new System.Windows.Forms.PaintEventHandler(panel_Grafico_Paint);
            panel_Grafico.Resize += new System.EventHandler(panel_Grafico_Resize);
            // 
            // btn_Ok
            // 
            btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Ok.Location = new System.Drawing.Point(265, 370);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(120, 23);
            btn_Ok.TabIndex = 4;
            btn_Ok.Text = "Aggiorna grafico";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // UserControl_GraficoSondaggio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Controls.Add(btn_Ok);
            Name = "UserControl_GraficoSondaggio";
            Size = new System.Drawing.Size(393, 404);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
