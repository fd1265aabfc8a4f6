namespace GM3D.Anagrafica
{
    partial class FormDatiStudioTecnico
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label_DatiIntestazione;
        private System.Windows.Forms.TextBox txt_DatiIntestazione;
        private System.Windows.Forms.Label label_Via;
        private System.Windows.Forms.TextBox txt_Via;
        private System.Windows.Forms.Label label_Comune;
        private System.Windows.Forms.TextBox txt_Comune;
        private System.Windows.Forms.Label label_Provincia;
        private System.Windows.Forms.TextBox txt_Provincia;
        private System.Windows.Forms.Label label_CAP;
        private System.Windows.Forms.TextBox txt_CAP;
        private System.Windows.Forms.Label label_TelefonoFisso;
        private System.Windows.Forms.TextBox txt_TelefonoFisso;
        private System.Windows.Forms.Label label_TelefonoCellulare;
        private System.Windows.Forms.TextBox txt_TelefonoCellulare;
        private System.Windows.Forms.Label label_Fax;
        private System.Windows.Forms.TextBox txt_Fax;
        private System.Windows.Forms.Label label_Email;
        private System.Windows.Forms.TextBox txt_Email;
        private System.Windows.Forms.Label label_CodiceFiscale;
        private System.Windows.Forms.TextBox txt_CodiceFiscale;
        private System.Windows.Forms.Label label_PartitaIva;
        private System.Windows.Forms.TextBox txt_PartitaIva;
        private System.Windows.Forms.Label label_Web;
        private System.Windows.Forms.TextBox txt_Web;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Button btn_Logo;
        private System.Windows.Forms.Button btn_Salva;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            label_DatiIntestazione = new System.Windows.Forms.Label();
            txt_DatiIntestazione = new System.Windows.Forms.TextBox();
            label_Via = new System.Windows.Forms.Label();
            txt_Via = new System.Windows.Forms.TextBox();
            label_Comune = new System.Windows.Forms.Label();
            txt_Comune = new System.Windows.Forms.TextBox();
            label_Provincia = new System.Windows.Forms.Label();
            txt_Provincia = new System.Windows.Forms.TextBox();
            label_CAP = new System.Windows.Forms.Label();
            txt_CAP = new System.Windows.Forms.TextBox();
            label_TelefonoFisso = new System.Windows.Forms.Label();
            txt_TelefonoFisso = new System.Windows.Forms.TextBox();
            label_TelefonoCellulare = new System.Windows.Forms.Label();
            txt_TelefonoCellulare = new System.Windows.Forms.TextBox();
            label_Fax = new System.Windows.Forms.Label();
            txt_Fax = new System.Windows.Forms.TextBox();
            label_Email = new System.Windows.Forms.Label();
            txt_Email = new System.Windows.Forms.TextBox();
            label_CodiceFiscale = new System.Windows.Forms.Label();
            txt_CodiceFiscale = new System.Windows.Forms.TextBox();
            label_PartitaIva = new System.Windows.Forms.Label();
            txt_PartitaIva = new System.Windows.Forms.TextBox();
            label_Web = new System.Windows.Forms.Label();
            txt_Web = new System.Windows.Forms.TextBox();
            pictureBox_Logo = new System.Windows.Forms.PictureBox();
            btn_Logo = new System.Windows.Forms.Button();
            btn_Salva = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Logo)).BeginInit();
            SuspendLayout();
            // 
            // label_DatiIntestazione
            // 
            label_DatiIntestazione.AutoSize = true;
            label_DatiIntestazione.Location = new System.Drawing.Point(12, 15);
            label_DatiIntestazione.Name = "label_DatiIntestazione";
            label_DatiIntestazione.Text = "Intestazione";
            // 
            // txt_DatiIntestazione
            // 
            txt_DatiIntestazione.Location = new System.Drawing.Point(110, 12);
            txt_DatiIntestazione.Name = "txt_DatiIntestazione";
            txt_DatiIntestazione.Size = new System.Drawing.Size(230, 20);
            txt_DatiIntestazione.TabIndex = 0;
            // 
            // label_Via
            // 
            label_Via.AutoSize = true;
            label_Via.Location = new System.Drawing.Point(12, 41);
            label_Via.Name = "label_Via";
            label_Via.Text = "Via";
            // 
            // txt_Via
            // 
            txt_Via.Location = new System.Drawing.Point(110, 38);
            txt_Via.Name = "txt_Via";
            txt_Via.Size = new System.Drawing.Size(230, 20);
            txt_Via.TabIndex = 1;
            // 
            // label_Comune
            // 
            label_Comune.AutoSize = true;
            label_Comune.Location = new System.Drawing.Point(12, 67);
            label_Comune.Name = "label_Comune";
            label_Comune.Text = "Comune";
            // 
            // txt_Comune
            // 
            txt_Comune.Location = new System.Drawing.Point(110, 64);
            txt_Comune.Name = "txt_Comune";
            txt_Comune.Size = new System.Drawing.Size(230, 20);
            txt_Comune.TabIndex = 2;
            // 
            // label_Provincia
            // 
            label_Provincia.AutoSize = true;
            label_Provincia.Location = new System.Drawing.Point(12, 93);
            label_Provincia.Name = "label_Provincia";
            label_Provincia.Text = "Provincia";
            // 
            // txt_Provincia
            // 
            txt_Provincia.Location = new System.Drawing.Point(110, 90);
            txt_Provincia.Name = "txt_Provincia";
            txt_Provincia.Size = new System.Drawing.Size(230, 20);
            txt_Provincia.TabIndex = 3;
            // 
            // label_CAP
            // 
            label_CAP.AutoSize = true;
            label_CAP.Location = new System.Drawing.Point(12, 119);
            label_CAP.Name = "label_CAP";
            label_CAP.Text = "CAP";
            // 
            // txt_CAP
            // 
            txt_CAP.Location = new System.Drawing.Point(110, 116);
            txt_CAP.Name = "txt_CAP";
            txt_CAP.Size = new System.Drawing.Size(230, 20);
            txt_CAP.TabIndex = 4;
            // 
            // label_TelefonoFisso
            // 
            label_TelefonoFisso.AutoSize = true;
            label_TelefonoFisso.Location = new System.Drawing.Point(12, 145);
            label_TelefonoFisso.Name = "label_TelefonoFisso";
            label_TelefonoFisso.Text = "Telefono";
            // 
            // txt_TelefonoFisso
            // 
            txt_TelefonoFisso.Location = new System.Drawing.Point(110, 142);
            txt_TelefonoFisso.Name = "txt_TelefonoFisso";
            txt_TelefonoFisso.Size = new System.Drawing.Size(230, 20);
            txt_TelefonoFisso.TabIndex = 5;
            // 
            // label_TelefonoCellulare
            // 
            label_TelefonoCellulare.AutoSize = true;
            label_TelefonoCellulare.Location = new System.Drawing.Point(12, 171);
            label_TelefonoCellulare.Name = "label_TelefonoCellulare";
            label_TelefonoCellulare.Text = "Cellulare";
            // 
            // txt_TelefonoCellulare
            // 
            txt_TelefonoCellulare.Location = new System.Drawing.Point(110, 168);
            txt_TelefonoCellulare.Name = "txt_TelefonoCellulare";
            txt_TelefonoCellulare.Size = new System.Drawing.Size(230, 20);
            txt_TelefonoCellulare.TabIndex = 6;
            // 
            // label_Fax
            // 
            label_Fax.AutoSize = true;
            label_Fax.Location = new System.Drawing.Point(12, 197);
            label_Fax.Name = "label_Fax";
            label_Fax.Text = "Fax";
            // 
            // txt_Fax
            // 
            txt_Fax.Location = new System.Drawing.Point(110, 194);
            txt_Fax.Name = "txt_Fax";
            txt_Fax.Size = new System.Drawing.Size(230, 20);
            txt_Fax.TabIndex = 7;
            // 
            // label_Email
            // 
            label_Email.AutoSize = true;
            label_Email.Location = new System.Drawing.Point(12, 223);
            label_Email.Name = "label_Email";
            label_Email.Text = "e-mail";
            // 
            // txt_Email
            // 
            txt_Email.Location = new System.Drawing.Point(110, 220);
            txt_Email.Name = "txt_Email";
            txt_Email.Size = new System.Drawing.Size(230, 20);
            txt_Email.TabIndex = 8;
            // 
            // label_CodiceFiscale
            // 
            label_CodiceFiscale.AutoSize = true;
            label_CodiceFiscale.Location = new System.Drawing.Point(12, 249);
            label_CodiceFiscale.Name = "label_CodiceFiscale";
            label_CodiceFiscale.Text = "Codice fiscale";
            // 
            // txt_CodiceFiscale
            // 
            txt_CodiceFiscale.Location = new System.Drawing.Point(110, 246);
            txt_CodiceFiscale.Name = "txt_CodiceFiscale";
            txt_CodiceFiscale.Size = new System.Drawing.Size(230, 20);
            txt_CodiceFiscale.TabIndex = 9;
            // 
            // label_PartitaIva
            // 
            label_PartitaIva.AutoSize = true;
            label_PartitaIva.Location = new System.Drawing.Point(12, 275);
            label_PartitaIva.Name = "label_PartitaIva";
            label_PartitaIva.Text = "Partita IVA";
            // 
            // txt_PartitaIva
            // 
            txt_PartitaIva.Location = new System.Drawing.Point(110, 272);
            txt_PartitaIva.Name = "txt_PartitaIva";
            txt_PartitaIva.Size = new System.Drawing.Size(230, 20);
            txt_PartitaIva.TabIndex = 10;
            // 
            // label_Web
            // 
            label_Web.AutoSize = true;
            label_Web.Location = new System.Drawing.Point(12, 301);
            label_Web.Name = "label_Web";
            label_Web.Text = "Sito Web";
            // 
            // txt_Web
            // 
            txt_Web.Location = new System.Drawing.Point(110, 298);
            txt_Web.Name = "txt_Web";
            txt_Web.Size = new System.Drawing.Size(230, 20);
            txt_Web.TabIndex = 11;
            // 
            // pictureBox_Logo
            // 
            pictureBox_Logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox_Logo.Location = new System.Drawing.Point(360, 12);
            pictureBox_Logo.Name = "pictureBox_Logo";
            pictureBox_Logo.Size = new System.Drawing.Size(150, 100);
            pictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_Logo.TabStop = false;
            // 
            // btn_Logo
            // 
            btn_Logo.Location = new System.Drawing.Point(360, 118);
            btn_Logo.Name = "btn_Logo";
            btn_Logo.Size = new System.Drawing.Size(150, 23);
            btn_Logo.TabIndex = 12;
            btn_Logo.Text = "Logo...";
            btn_Logo.UseVisualStyleBackColor = true;
            btn_Logo.Click += new System.EventHandler(btn_Logo_Click);
            // 
            // btn_Salva
            // 
            btn_Salva.Location = new System.Drawing.Point(435, 318);
            btn_Salva.Name = "btn_Salva";
            btn_Salva.Size = new System.Drawing.Size(75, 23);
            btn_Salva.TabIndex = 13;
            btn_Salva.Text = "Salva";
            btn_Salva.UseVisualStyleBackColor = true;
            btn_Salva.Click += new System.EventHandler(btn_Salva_Click);
            // 
            // FormDatiStudioTecnico
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(522, 353);
            Controls.Add(label_DatiIntestazione);
            Controls.Add(txt_DatiIntestazione);
            Controls.Add(label_Via);
            Controls.Add(txt_Via);
            Controls.Add(label_Comune);
            Controls.Add(txt_Comune);
            Controls.Add(label_Provincia);
            Controls.Add(txt_Provincia);
            Controls.Add(label_CAP);
            Controls.Add(txt_CAP);
            Controls.Add(label_TelefonoFisso);
            Controls.Add(txt_TelefonoFisso);
            Controls.Add(label_TelefonoCellulare);
            Controls.Add(txt_TelefonoCellulare);
            Controls.Add(label_Fax);
            Controls.Add(txt_Fax);
            Controls.Add(label_Email);
            Controls.Add(txt_Email);
            Controls.Add(label_CodiceFiscale);
            Controls.Add(txt_CodiceFiscale);
            Controls.Add(label_PartitaIva);
            Controls.Add(txt_PartitaIva);
            Controls.Add(label_Web);
            Controls.Add(txt_Web);
            Controls.Add(pictureBox_Logo);
            Controls.Add(btn_Logo);
            Controls.Add(btn_Salva);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDatiStudioTecnico";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Dati studio tecnico";
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Logo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
