namespace GM3D.UserConrol_Input
{
    partial class UserControl_DatiGenerali
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_DescrizioneProgetto;
        private System.Windows.Forms.TextBox txt_DescrizioneProgetto;
        private System.Windows.Forms.Label label_DescrizioneArea;
        private System.Windows.Forms.TextBox txt_DescrizioneArea;
        private System.Windows.Forms.Label label_Indirizzo;
        private System.Windows.Forms.TextBox txt_Indirizzo;
        private System.Windows.Forms.Label label_Latitudine;
        private System.Windows.Forms.TextBox txt_Latitudine;
        private System.Windows.Forms.Label label_Longitudine;
        private System.Windows.Forms.TextBox txt_Longitudine;
        private System.Windows.Forms.Label label_Altitudine;
        private System.Windows.Forms.TextBox txt_Altitudine;
        private System.Windows.Forms.Label label_File;
        private System.Windows.Forms.TextBox txt_File;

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
            label_DescrizioneProgetto = new System.Windows.Forms.Label();
            txt_DescrizioneProgetto = new System.Windows.Forms.TextBox();
            label_DescrizioneArea = new System.Windows.Forms.Label();
            txt_DescrizioneArea = new System.Windows.Forms.TextBox();
            label_Indirizzo = new System.Windows.Forms.Label();
            txt_Indirizzo = new System.Windows.Forms.TextBox();
            label_Latitudine = new System.Windows.Forms.Label();
            txt_Latitudine = new System.Windows.Forms.TextBox();
            label_Longitudine = new System.Windows.Forms.Label();
            txt_Longitudine = new System.Windows.Forms.TextBox();
            label_Altitudine = new System.Windows.Forms.Label();
            txt_Altitudine = new System.Windows.Forms.TextBox();
            label_File = new System.Windows.Forms.Label();
            txt_File = new System.Windows.Forms.TextBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(label_DescrizioneProgetto);
            groupBox1.Controls.Add(txt_DescrizioneProgetto);
            groupBox1.Controls.Add(label_DescrizioneArea);
            groupBox1.Controls.Add(txt_DescrizioneArea);
            groupBox1.Controls.Add(label_Indirizzo);
            groupBox1.Controls.Add(txt_Indirizzo);
            groupBox1.Controls.Add(label_Latitudine);
            groupBox1.Controls.Add(txt_Latitudine);
            groupBox1.Controls.Add(label_Longitudine);
            groupBox1.Controls.Add(txt_Longitudine);
            groupBox1.Controls.Add(label_Altitudine);
            groupBox1.Controls.Add(txt_Altitudine);
            groupBox1.Controls.Add(label_File);
            groupBox1.Controls.Add(txt_File);
            groupBox1.Location = new System.Drawing.Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(333, 220);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Dati generali";
            // 
            // label_DescrizioneProgetto
            // 
            label_DescrizioneProgetto.AutoSize = true;
            label_DescrizioneProgetto.Location = new System.Drawing.Point(10, 25);
            label_DescrizioneProgetto.Name = "label_DescrizioneProgetto";
            label_DescrizioneProgetto.Text = "Descrizione progetto";
            // 
            // txt_DescrizioneProgetto
            // 
            txt_DescrizioneProgetto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_DescrizioneProgetto.Location = new System.Drawing.Point(120, 22);
            txt_DescrizioneProgetto.Name = "txt_DescrizioneProgetto";
            txt_DescrizioneProgetto.Size = new System.Drawing.Size(200, 20);
            txt_DescrizioneProgetto.TabIndex = 1;
            txt_DescrizioneProgetto.TextChanged += new System.EventHandler(txt_TextChanged);
            // 
            // label_DescrizioneArea
            // 
            label_DescrizioneArea.AutoSize = true;
            label_DescrizioneArea.Location = new System.Drawing.Point(10, 53);
            label_DescrizioneArea.Name = "label_DescrizioneArea";
            label_DescrizioneArea.Text = "Descrizione area";
            // 
            // txt_DescrizioneArea
            // 
            txt_DescrizioneArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_DescrizioneArea.Location = new System.Drawing.Point(120, 50);
            txt_DescrizioneArea.Name = "txt_DescrizioneArea";
            txt_DescrizioneArea.Size = new System.Drawing.Size(200, 20);
            txt_DescrizioneArea.TabIndex = 2;
            txt_DescrizioneArea.TextChanged += new System.EventHandler(txt_TextChanged);
            // 
            // label_Indirizzo
            // 
            label_Indirizzo.AutoSize = true;
            label_Indirizzo.Location = new System.Drawing.Point(10, 81);
            label_Indirizzo.Name = "label_Indirizzo";
            label_Indirizzo.Text = "Indirizzo";
            // 
            // txt_Indirizzo
            // 
            txt_Indirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_Indirizzo.Location = new System.Drawing.Point(120, 78);
            txt_Indirizzo.Name = "txt_Indirizzo";
            txt_Indirizzo.Size = new System.Drawing.Size(200, 20);
            txt_Indirizzo.TabIndex = 3;
            txt_Indirizzo.TextChanged += new System.EventHandler(txt_TextChanged);
            // 
            // label_Latitudine
            // 
            label_Latitudine.AutoSize = true;
            label_Latitudine.Location = new System.Drawing.Point(10, 109);
            label_Latitudine.Name = "label_Latitudine";
            label_Latitudine.Text = "Latitudine";
            // 
            // txt_Latitudine
            // 
            txt_Latitudine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_Latitudine.Location = new System.Drawing.Point(120, 106);
            txt_Latitudine.Name = "txt_Latitudine";
            txt_Latitudine.Size = new System.Drawing.Size(200, 20);
            txt_Latitudine.TabIndex = 4;
            txt_Latitudine.TextChanged += new System.EventHandler(txt_TextChanged);
            // 
            // label_Longitudine
            // 
            label_Longitudine.AutoSize = true;
            label_Longitudine.Location = new System.Drawing.Point(10, 137);
            label_Longitudine.Name = "label_Longitudine";
            label_Longitudine.Text = "Longitudine";
            // 
            // txt_Longitudine
            // 
            txt_Longitudine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_Longitudine.Location = new System.Drawing.Point(120, 134);
            txt_Longitudine.Name = "txt_Longitudine";
            txt_Longitudine.Size = new System.Drawing.Size(200, 20);
            txt_Longitudine.TabIndex = 5;
            txt_Longitudine.TextChanged += new System.EventHandler(txt_TextChanged);
            // 
            // label_Altitudine
            // 
            label_Altitudine.AutoSize = true;
            label_Altitudine.Location = new System.Drawing.Point(10, 165);
            label_Altitudine.Name = "label_Altitudine";
            label_Altitudine.Text = "Altitudine [m]";
            // 
            // txt_Altitudine
            // 
            txt_Altitudine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_Altitudine.Location = new System.Drawing.Point(120, 162);
            txt_Altitudine.Name = "txt_Altitudine";
            txt_Altitudine.Size = new System.Drawing.Size(200, 20);
            txt_Altitudine.TabIndex = 6;
            txt_Altitudine.TextChanged += new System.EventHandler(txt_TextChanged);
            // 
            // label_File
            // 
            label_File.AutoSize = true;
            label_File.Location = new System.Drawing.Point(10, 193);
            label_File.Name = "label_File";
            label_File.Text = "File di progetto";
            // 
            // txt_File
            // 
            txt_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txt_File.Location = new System.Drawing.Point(120, 190);
            txt_File.Name = "txt_File";
            txt_File.Size = new System.Drawing.Size(200, 20);
            txt_File.TabIndex = 7;
            txt_File.ReadOnly = true;
            // 
            // UserControl_DatiGenerali
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(groupBox1);
            Name = "UserControl_DatiGenerali";
            Size = new System.Drawing.Size(349, 240);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
