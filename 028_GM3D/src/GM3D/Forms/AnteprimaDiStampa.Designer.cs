using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GM3D.Forms
{
    public partial class AnteprimaDiStampa : Form
    {
        IContainer components;
        GroupBox groupBox1;
        GroupBox groupBox2;
        Label label1;
        ComboBox comboBox_stampante;
        Label label4;
        ComboBox comboBox_DimTxtSondaggi;
        Label label3;
        ComboBox comboBox_DimPagina;
        TextBox txt_Scala;
        Label label6;
        Label label5;
        Button btn_Anteprima;
        Button btn_Annulla;
        Label label2;
        ComboBox comboBox_DimEtichette;
        CheckBox checkBox_StampaLegendaStrati;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(AnteprimaDiStampa));
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.comboBox_stampante = new global::System.Windows.Forms.ComboBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.checkBox_StampaLegendaStrati = new global::System.Windows.Forms.CheckBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.comboBox_DimEtichette = new global::System.Windows.Forms.ComboBox();
            this.txt_Scala = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.comboBox_DimTxtSondaggi = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.comboBox_DimPagina = new global::System.Windows.Forms.ComboBox();
            this.btn_Anteprima = new global::System.Windows.Forms.Button();
            this.btn_Annulla = new global::System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = global::System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_stampante);
            this.groupBox1.Location = new global::System.Drawing.Point(8, 8);
            this.groupBox1.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new global::System.Drawing.Size(363, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "6010";
            this.groupBox1.Text = "Stampa";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(10, 25);
            this.label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(64, 15);
            this.label1.TabIndex = 3;
            this.label1.Tag = "6011";
            this.label1.Text = "Stampante";
            // 
            // comboBox_stampante
            // 
            this.comboBox_stampante.BackColor = global::System.Drawing.Color.White;
            this.comboBox_stampante.FormattingEnabled = true;
            this.comboBox_stampante.Location = new global::System.Drawing.Point(110, 22);
            this.comboBox_stampante.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox_stampante.Name = "comboBox_stampante";
            this.comboBox_stampante.Size = new global::System.Drawing.Size(245, 23);
            this.comboBox_stampante.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = global::System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.checkBox_StampaLegendaStrati);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comboBox_DimEtichette);
            this.groupBox2.Controls.Add(this.txt_Scala);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBox_DimTxtSondaggi);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox_DimPagina);
            this.groupBox2.Location = new global::System.Drawing.Point(8, 75);
            this.groupBox2.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new global::System.Drawing.Size(363, 169);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "6018";
            this.groupBox2.Text = "Dimensioni";
            // 
            // checkBox_StampaLegendaStrati
            // 
            this.checkBox_StampaLegendaStrati.AutoSize = true;
            this.checkBox_StampaLegendaStrati.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.checkBox_StampaLegendaStrati.Location = new global::System.Drawing.Point(9, 138);
            this.checkBox_StampaLegendaStrati.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBox_StampaLegendaStrati.Name = "checkBox_StampaLegendaStrati";
            this.checkBox_StampaLegendaStrati.Size = new global::System.Drawing.Size(146, 20);
            this.checkBox_StampaLegendaStrati.TabIndex = 13;
            this.checkBox_StampaLegendaStrati.Tag = "7322";
            this.checkBox_StampaLegendaStrati.Text = "Stampa Colori Stratigrafia";
            this.checkBox_StampaLegendaStrati.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(7, 83);
            this.label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(145, 15);
            this.label2.TabIndex = 12;
            this.label2.Tag = "7304";
            this.label2.Text = "Dim. Testo etichette";
            // 
            // comboBox_DimEtichette
            // 
            this.comboBox_DimEtichette.BackColor = global::System.Drawing.Color.White;
            this.comboBox_DimEtichette.FormattingEnabled = true;
            this.comboBox_DimEtichette.Location = new global::System.Drawing.Point(222, 80);
            this.comboBox_DimEtichette.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox_DimEtichette.Name = "comboBox_DimEtichette";
            this.comboBox_DimEtichette.Size = new global::System.Drawing.Size(130, 23);
            this.comboBox_DimEtichette.TabIndex = 11;
            // 
            // txt_Scala
            // 
            this.txt_Scala.Location = new global::System.Drawing.Point(222, 109);
            this.txt_Scala.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Scala.Name = "txt_Scala";
            this.txt_Scala.Size = new global::System.Drawing.Size(130, 23);
            this.txt_Scala.TabIndex = 10;
            this.txt_Scala.Text = "100";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(197, 112);
            this.label6.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(16, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "1 :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(9, 115);
            this.label5.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(34, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "Scala";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(7, 54);
            this.label4.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(148, 15);
            this.label4.TabIndex = 7;
            this.label4.Tag = "7303";
            this.label4.Text = "Dim. Testo Sondaggi";
            // 
            // comboBox_DimTxtSondaggi
            // 
            this.comboBox_DimTxtSondaggi.BackColor = global::System.Drawing.Color.White;
            this.comboBox_DimTxtSondaggi.FormattingEnabled = true;
            this.comboBox_DimTxtSondaggi.Location = new global::System.Drawing.Point(222, 51);
            this.comboBox_DimTxtSondaggi.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox_DimTxtSondaggi.Name = "comboBox_DimTxtSondaggi";
            this.comboBox_DimTxtSondaggi.Size = new global::System.Drawing.Size(130, 23);
            this.comboBox_DimTxtSondaggi.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(7, 25);
            this.label3.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(106, 15);
            this.label3.TabIndex = 5;
            this.label3.Tag = "7302";
            this.label3.Text = "Dimensione pagina";
            // 
            // comboBox_DimPagina
            // 
            this.comboBox_DimPagina.BackColor = global::System.Drawing.Color.White;
            this.comboBox_DimPagina.FormattingEnabled = true;
            this.comboBox_DimPagina.Location = new global::System.Drawing.Point(222, 22);
            this.comboBox_DimPagina.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox_DimPagina.Name = "comboBox_DimPagina";
            this.comboBox_DimPagina.Size = new global::System.Drawing.Size(130, 23);
            this.comboBox_DimPagina.TabIndex = 4;
            // 
            // btn_Anteprima
            // 
            this.btn_Anteprima.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.btn_Anteprima.Location = new global::System.Drawing.Point(271, 250);
            this.btn_Anteprima.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Anteprima.Name = "btn_Anteprima";
            this.btn_Anteprima.Size = new global::System.Drawing.Size(100, 23);
            this.btn_Anteprima.TabIndex = 2;
            this.btn_Anteprima.Tag = "7304";
            this.btn_Anteprima.Text = "Anteprima";
            this.btn_Anteprima.UseVisualStyleBackColor = true;
            this.btn_Anteprima.Click += new global::System.EventHandler(this.btn_Anteprima_Click);
            // 
            // btn_Annulla
            // 
            this.btn_Annulla.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.btn_Annulla.Location = new global::System.Drawing.Point(163, 250);
            this.btn_Annulla.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Annulla.Name = "btn_Annulla";
            this.btn_Annulla.Size = new global::System.Drawing.Size(100, 23);
            this.btn_Annulla.TabIndex = 3;
            this.btn_Annulla.Tag = "403";
            this.btn_Annulla.Text = "Annulla";
            this.btn_Annulla.UseVisualStyleBackColor = true;
            this.btn_Annulla.Click += new global::System.EventHandler(this.btn_Annulla_Click);
            // 
            // AnteprimaDiStampa
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Control;
            this.ClientSize = new global::System.Drawing.Size(380, 284);
            this.Controls.Add(this.btn_Annulla);
            this.Controls.Add(this.btn_Anteprima);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnteprimaDiStampa";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "7306";
            this.Text = "Anteprima di Stampa";
            this.Load += new global::System.EventHandler(this.AnteprimaDiStampa_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
