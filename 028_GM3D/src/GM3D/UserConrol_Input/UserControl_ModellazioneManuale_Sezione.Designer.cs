using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GM3D.UserConrol_Input
{
    public class UserControl_ModellazioneManuale_Sezione : UserControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Annulla = new System.Windows.Forms.Button();
            this.btn_Salva = new System.Windows.Forms.Button();
            this.btn_Specchia = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox_ScegliStrato = new System.Windows.Forms.GroupBox();
            this.listView2 = new System.Windows.Forms.ListView();
            this.checkBox_VisualizzaRif = new System.Windows.Forms.CheckBox();
            this.btn_AnnullaModificheStrato = new System.Windows.Forms.Button();
            this.btn_SalvaModificheStrato = new System.Windows.Forms.Button();
            this.checkBox_Inf = new System.Windows.Forms.CheckBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.checkBox_Sup = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox_ScegliStrato.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Annulla
            // 
            this.btn_Annulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Annulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Annulla.Location = new System.Drawing.Point(275, 516);
            this.btn_Annulla.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Annulla.Name = "btn_Annulla";
            this.btn_Annulla.Size = new System.Drawing.Size(100, 23);
            this.btn_Annulla.TabIndex = 0;
            this.btn_Annulla.Tag = "Termina la modellazione manuale e cancella le modifiche apportate";
            this.btn_Annulla.Text = "Annulla";
            this.btn_Annulla.UseVisualStyleBackColor = true;
            this.btn_Annulla.Click += new System.EventHandler(this.btn_Annulla_Click);
            // 
            // btn_Salva
            // 
            this.btn_Salva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Salva.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Salva.Location = new System.Drawing.Point(137, 516);
            this.btn_Salva.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Salva.Name = "btn_Salva";
            this.btn_Salva.Size = new System.Drawing.Size(120, 23);
            this.btn_Salva.TabIndex = 1;
            this.btn_Salva.Tag = "Prendi il sondaggio in esame";
            this.btn_Salva.Text = "Salva";
            this.btn_Salva.UseVisualStyleBackColor = true;
            this.btn_Salva.Click += new System.EventHandler(this.btn_Salva_Click);
            // 
            // btn_Specchia
            // 
            this.btn_Specchia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Specchia.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Specchia.Location = new System.Drawing.Point(9, 516);
            this.btn_Specchia.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Specchia.Name = "btn_Specchia";
            this.btn_Specchia.Size = new System.Drawing.Size(120, 23);
            this.btn_Specchia.TabIndex = 2;
            this.btn_Specchia.Tag = "Permette di specchiare la sezione lungo una retta creata da due punti";
            this.btn_Specchia.Text = "Specchia";
            this.btn_Specchia.UseVisualStyleBackColor = true;
            this.btn_Specchia.Click += new System.EventHandler(this.btn_Specchia_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox_ScegliStrato);
            this.groupBox1.Controls.Add(this.checkBox_VisualizzaRif);
            this.groupBox1.Controls.Add(this.btn_AnnullaModificheStrato);
            this.groupBox1.Controls.Add(this.btn_SalvaModificheStrato);
            this.groupBox1.Controls.Add(this.checkBox_Inf);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.checkBox_Sup);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(366, 501);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Opzioni modifica sezione";
            this.groupBox1.Text = "Strati";
            // 
            // groupBox_ScegliStrato
            // 
            this.groupBox_ScegliStrato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ScegliStrato.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_ScegliStrato.Controls.Add(this.listView2);
            this.groupBox_ScegliStrato.Location = new System.Drawing.Point(209, 162);
            this.groupBox_ScegliStrato.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox_ScegliStrato.Name = "groupBox_ScegliStrato";
            this.groupBox_ScegliStrato.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox_ScegliStrato.Size = new System.Drawing.Size(150, 306);
            this.groupBox_ScegliStrato.TabIndex = 10;
            this.groupBox_ScegliStrato.TabStop = false;
            this.groupBox_ScegliStrato.Text = "Seleziona lo strato";
            // 
            // listView2
            // 
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.Location = new System.Drawing.Point(4, 19);
            this.listView2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(142, 284);
            this.listView2.TabIndex = 4;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.Click += new System.EventHandler(this.listView2_Click);
            // 
            // checkBox_VisualizzaRif
            // 
            this.checkBox_VisualizzaRif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_VisualizzaRif.AutoSize = true;
            this.checkBox_VisualizzaRif.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_VisualizzaRif.Location = new System.Drawing.Point(209, 474);
            this.checkBox_VisualizzaRif.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBox_VisualizzaRif.Name = "checkBox_VisualizzaRif";
            this.checkBox_VisualizzaRif.Size = new System.Drawing.Size(140, 20);
            this.checkBox_VisualizzaRif.TabIndex = 9;
            this.checkBox_VisualizzaRif.Tag = "premi[V]";
            this.checkBox_VisualizzaRif.Text = "Visualizza riferimenti";
            this.checkBox_VisualizzaRif.UseVisualStyleBackColor = true;
            this.checkBox_VisualizzaRif.Click += new System.EventHandler(this.checkBox_VisualizzaRif_Click);
            // 
            // btn_AnnullaModificheStrato
            // 
            this.btn_AnnullaModificheStrato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AnnullaModificheStrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_AnnullaModificheStrato.Location = new System.Drawing.Point(210, 133);
            this.btn_AnnullaModificheStrato.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_AnnullaModificheStrato.Name = "btn_AnnullaModificheStrato";
            this.btn_AnnullaModificheStrato.Size = new System.Drawing.Size(150, 23);
            this.btn_AnnullaModificheStrato.TabIndex = 8;
            this.btn_AnnullaModificheStrato.Tag = "Premere per cancellare le modifiche dello strato";
            this.btn_AnnullaModificheStrato.Text = "Annulla modifiche strato";
            this.btn_AnnullaModificheStrato.UseVisualStyleBackColor = true;
            this.btn_AnnullaModificheStrato.Click += new System.EventHandler(this.btn_AnnullaModificheStrato_Click);
            // 
            // btn_SalvaModificheStrato
            // 
            this.btn_SalvaModificheStrato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SalvaModificheStrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_SalvaModificheStrato.Location = new System.Drawing.Point(208, 104);
            this.btn_SalvaModificheStrato.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_SalvaModificheStrato.Name = "btn_SalvaModificheStrato";
            this.btn_SalvaModificheStrato.Size = new System.Drawing.Size(150, 23);
            this.btn_SalvaModificheStrato.TabIndex = 7;
            this.btn_SalvaModificheStrato.Tag = "Premere per salvare le modifiche dello strato";
            this.btn_SalvaModificheStrato.Text = "Salva modifiche strato";
            this.btn_SalvaModificheStrato.UseVisualStyleBackColor = true;
            this.btn_SalvaModificheStrato.Click += new System.EventHandler(this.btn_SalvaModificheStrato_Click);
            // 
            // checkBox_Inf
            // 
            this.checkBox_Inf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Inf.AutoSize = true;
            this.checkBox_Inf.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_Inf.Location = new System.Drawing.Point(210, 42);
            this.checkBox_Inf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBox_Inf.Name = "checkBox_Inf";
            this.checkBox_Inf.Size = new System.Drawing.Size(131, 20);
            this.checkBox_Inf.TabIndex = 4;
            this.checkBox_Inf.Tag = "Premere per selezionare la superficie inferiore dello strato";
            this.checkBox_Inf.Text = "Superficie inferiore";
            this.checkBox_Inf.UseVisualStyleBackColor = true;
            this.checkBox_Inf.Click += new System.EventHandler(this.checkBox_Inf_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView1.Location = new System.Drawing.Point(4, 18);
            this.listView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(198, 475);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.SmallIcon;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // checkBox_Sup
            // 
            this.checkBox_Sup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Sup.AutoSize = true;
            this.checkBox_Sup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_Sup.Location = new System.Drawing.Point(209, 17);
            this.checkBox_Sup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBox_Sup.Name = "checkBox_Sup";
            this.checkBox_Sup.Size = new System.Drawing.Size(136, 20);
            this.checkBox_Sup.TabIndex = 3;
            this.checkBox_Sup.Tag = "Premere per selezionare la superficie superiore dello strato";
            this.checkBox_Sup.Text = "Superficie superiore";
            this.checkBox_Sup.UseVisualStyleBackColor = true;
            this.checkBox_Sup.Click += new System.EventHandler(this.checkBox_Sup_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UserControl_ModellazioneManuale_Sezione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Specchia);
            this.Controls.Add(this.btn_Salva);
            this.Controls.Add(this.btn_Annulla);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "UserControl_ModellazioneManuale_Sezione";
            this.Size = new System.Drawing.Size(385, 558);
            this.Load += new System.EventHandler(this.UserControl_ModellazioneManuale_Sezione_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_ScegliStrato.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Button btn_Annulla;
        private Button btn_Salva;
        private Button btn_Specchia;
        private GroupBox groupBox1;
        private ImageList imageList1;
        Class_Utility U = new Class_Utility();
        private ListView listView1;
        private CheckBox checkBox_Inf;
        private CheckBox checkBox_Sup;
        private Button btn_AnnullaModificheStrato;
        private Button btn_SalvaModificheStrato;
        private CheckBox checkBox_VisualizzaRif;
        private GroupBox groupBox_ScegliStrato;
        private ListView listView2;
        string String_Strati = "Strati";
        string AvvisoSup = "Premendo salverai permanentemente\nla superficie superiore,\nproseguire?";
        string AvvisoInf = "Premendo salverai permanentemente\nla superficie inferiore,\nproseguire?";
        string Proseguire = "\nProseguire?";
        string Strato_Succe = "Strato successivo";
        string Strato_Prece = "Strato precedente";
        string Scegli_Strato_Succe = "Scegli lo strato successivo";
        string Scegli_Strato_Prece = "Scegli lo strato precedente";
        string String_Topografia = "Topografia";
        string String_UltimoStr = "Ultimo strato";
        List<devDept.Geometry.Point3D> ListaLocale_Punti_Topografia = new List<devDept.Geometry.Point3D>();
        List<string> ListaLocale_Note_Topografia = new List<string>();
        List<devDept.Geometry.Point3D> ListaLocale_PuntiTopografiaSezioneDaModificare = new List<devDept.Geometry.Point3D>();
        ClassLibrary_Stratigrafia3D.SezioneManuale SezioneManuale_DaModificare = new ClassLibrary_Stratigrafia3D.SezioneManuale();
        public List<string> Nome_TextureSezioneStrato = new List<string>();
        public List<string> ListaNomiProgettazioneStratiTexture = new List<string>();
        List<Color> ListaColoriImagelistListView = new List<Color>();
        public List<string> NomiDiProgettazione_ListView2 = new List<string>();
        private string NomeSsceltaStratoSuccessivoPrecedente_1 = "";
        private string NomeSsceltaStratoSuccessivoPrecedente_2 = "";

        public string Nome_Precedente = "";
        public string Nome_Successivo = "";
        /// <summary>
        /// Costruttore
        /// </summary>
        public UserControl_ModellazioneManuale_Sezione()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Caricamento
        /// </summary>
        private void UserControl_ModellazioneManuale_Sezione_Load(object sender, System.EventArgs e)
        {
        }
        public void TraduzioneUserControl()
        {
            String_Strati = Dormeto.Translation.ClassTranslate.Translate().Lr(4009, "Strati");
            AvvisoSup = Dormeto.Translation.ClassTranslate.Translate().Lr(4010, "Premendo salverai permanentemente la superficie superiore,\nproseguire?");
            AvvisoInf = Dormeto.Translation.ClassTranslate.Translate().Lr(4011, "Premendo salverai permanentemente la superficie inferiore,\nproseguire?");
            Proseguire = Dormeto.Translation.ClassTranslate.Translate().Lr(4012, "\nProseguire?");
            Strato_Succe = Dormeto.Translation.ClassTranslate.Translate().Lr(4013, "Strato successivo");
            Strato_Prece = Dormeto.Translation.ClassTranslate.Translate().Lr(4014, "Strato precedente");
            Scegli_Strato_Succe = Dormeto.Translation.ClassTranslate.Translate().Lr(4015, "Scegli lo strato successivo");
            Scegli_Strato_Prece = Dormeto.Translation.ClassTranslate.Translate().Lr(4016, "Scegli lo strato precedente");
            String_Topografia = Dormeto.Translation.ClassTranslate.Translate().Lr(4017, "Topografia");
            String_UltimoStr = Dormeto.Translation.ClassTranslate.Translate().Lr(4018, "Ultimo strato");
        }

        #region Gestioni componenti 
        private void checkBox_VisualizzaRif_Click(object sender, System.EventArgs e)
        {
            if (checkBox_VisualizzaRif.Checked)
            {
                CalcoliGM3D.DisegnaRiferimentoStrati();
                checkBox_VisualizzaRif.Checked = true;
            }
            else
            {
                CalcoliGM3D.CancellaRiferimentoStrati();
                checkBox_VisualizzaRif.Checked = false;
            }
            Form_GM3D.model.Invalidate();
        }
        private void checkBox_Sup_Click(object sender, System.EventArgs e)
        {
            if (checkBox_Sup.Checked == true)
            {
                checkBox_Sup.Checked = true;
                checkBox_Inf.Checked = false;
                CalcoliGM3D.ModificaSuperficieSuperiore_MM = true;
                CalcoliGM3D.ModificaSuperficieInferiore_MM = false;
                SalvaPunti_Superiori();
                CancellaLinee();
            }
            checkBox_Sup.Enabled = false;
            checkBox_Inf.Enabled = false;
            if (CalcoliGM3D.Sondaggi1_Selezionato == true && CalcoliGM3D.Sondaggi2_Selezionato == true)
            {
                ScegliStrato_Successivo_Precedente_2Strati_GroupBox(CalcoliGM3D.IndiceStratoNellaLista_MM);
            }
            else
            {
                ScegliStrato_Successivo_Precedente_1Strato_GroupBox(CalcoliGM3D.IndiceStratoNellaLista_MM);
            }
            CalcoliGM3D.Messaggio_05_RibbonTextBox();
        }
        private void checkBox_Inf_Click(object sender, System.EventArgs e)
        {
            if (checkBox_Inf.Checked == true)
            {
                checkBox_Sup.Checked = false;
                checkBox_Inf.Checked = true;
                CalcoliGM3D.ModificaSuperficieSuperiore_MM = false;
                CalcoliGM3D.ModificaSuperficieInferiore_MM = true;
                SalvaPunti_Inferiori();
                CancellaLinee();
            }
            checkBox_Sup.Enabled = false;
            checkBox_Inf.Enabled = false;
            if (CalcoliGM3D.Sondaggi1_Selezionato == true && CalcoliGM3D.Sondaggi2_Selezionato == true)
            {
                ScegliStrato_Successivo_Precedente_2Strati_GroupBox(CalcoliGM3D.IndiceStratoNellaLista_MM);
            }
            else
            {
                ScegliStrato_Successivo_Precedente_1Strato_GroupBox(CalcoliGM3D.IndiceStratoNellaLista_MM);
            }
            CalcoliGM3D.Messaggio_05_RibbonTextBox();
        }
        #endregion

        #region Funzioni classe
        /// <summary>
        /// Funzione
        /// </summary>
        public void CancellaDati()
        {
            SezioneManuale_DaModificare.Clear();
            //Resetto i nomi di progettazione
            NomeSsceltaStratoSuccessivoPrecedente_1 = "";
            NomeSsceltaStratoSuccessivoPrecedente_2 = "";
            ListaLocale_Punti_Topografia.Clear();
            ListaLocale_Note_Topografia.Clear();
        }
        /// <summary>
        /// Funzione per inizializzare la model in automatico
        /// </summary>
        public void Inizializza()
        {
            if (CalcoliGM3D.Attivazione() == false)
            {
                btn_Salva.Enabled = false;
            }
            else
            {
                btn_Salva.Enabled = true;
            }
            ListaLocale_Punti_Topografia.Clear();
            ListaLocale_Note_Topografia.Clear();
            ListaLocale_PuntiTopografiaSezioneDaModificare.Clear();
            //Creo le liste dei singoli strati in base all'ultima sezione
            CalcoliGM3D.CreaTuttiGliStrati_MM();
            //Imposto il groupbox per scegliere gli strati successivi/precedenti
            groupBox_ScegliStrato.Visible = false;
            //Imposto la listview selezionabile
            listView1.Enabled = true;
            //Imposto come attivo il riferimento 
            checkBox_VisualizzaRif.Checked = true;
            //Deseleziono ciò che si può fare 
            checkBox_Sup.Checked = false;
            checkBox_Inf.Checked = false;
            CalcoliGM3D.ModificaSuperficieSuperiore_MM = false;
            CalcoliGM3D.ModificaSuperficieInferiore_MM = false;
            checkBox_Sup.Enabled = false;
            checkBox_Inf.Enabled = false;
            btn_AnnullaModificheStrato.Enabled = false;
            btn_SalvaModificheStrato.Enabled = false;

            CreateList();
        }
        /// <summary>
        /// Funzione
        /// </summary>
        public void ModificaSezioneManuale()
        {
            if (CalcoliGM3D.Attivazione() == false)
            {
                btn_Salva.Enabled = false;
            }
            else
            {
                btn_Salva.Enabled = true;
            }
            CalcoliGM3D.NascondiPunti();
            ListaLocale_Punti_Topografia.Clear();
            ListaLocale_Note_Topografia.Clear();
            ListaLocale_PuntiTopografiaSezioneDaModificare.Clear();
            //Imposto il groupbox per scegliere gli strati successivi/precedenti
            groupBox_ScegliStrato.Visible = false;
            //Imposto la listview selezionabile
            listView1.Enabled = true;
            //Imposto come attivo il riferimento 
            checkBox_VisualizzaRif.Checked = true;
            //Deseleziono ciò che si può fare 
            checkBox_Sup.Checked = false;
            checkBox_Inf.Checked = false;
            CalcoliGM3D.ModificaSuperficieSuperiore_MM = false;
            CalcoliGM3D.ModificaSuperficieInferiore_MM = false;
            checkBox_Sup.Enabled = false;
            checkBox_Inf.Enabled = false;
            btn_AnnullaModificheStrato.Enabled = false;
            btn_SalvaModificheStrato.Enabled = false;

            #region Gestione Punti Topografici del sondaggio da modificare
            //Prendo il sondaggio da modificare e salvo i punti superiori e inferiori facenti parte della Topografia, perchè
            //verranno cancellati in fase di modellazione.
            for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato.Count; i++)
            {
                for (int ii = 0;ii < CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali.Count;ii++)
                {
                    devDept.Geometry.Point3D P = CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali[ii];
                    if (CalcoliGM3D.Lista_Punti_SupTopografica.Contains(P))
                    {
                        ListaLocale_PuntiTopografiaSezioneDaModificare.Add(P);
                    }
                }
            }
            #endregion
            for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].SezioneStrato); //Rimuovo la sezione nella Model
                Form_GM3D.model.Entities.Remove(CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato);
            }
            #region Gestione Sondaggi 1 e 2
            CalcoliGM3D.sondaggio1_MM = CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_1.Copy(CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_1);
            CalcoliGM3D.sondaggio2_MM = CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_2.Copy(CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_2);
            #endregion
            CreateList();

            //Reset delle liste temporanee per gli strati
            SezioneManuale_DaModificare.Clear();
            SezioneManuale_DaModificare = CalcoliGM3D.SezioneManualeInCostruzione.Copy(CalcoliGM3D.SezioneManualeInCostruzione);

            CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato.Clear();

            for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
            {
                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieInferiore.Clear();
                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieSuperiore.Clear();
                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupInf.Clear();
                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupSup.Clear();
            }
            //Aggiungo le texture di provenienza dai sondaggi 1 e 2 alle liste temporanee relative
            AggiungoTextureSondaggi(CalcoliGM3D.sondaggio1_MM);
            AggiungoTextureSondaggi(CalcoliGM3D.sondaggio2_MM);
            //Rimuovo i punti dalla superficie topografica
            CalcoliGM3D.RimuovoPuntiDallaSuperficieTopografica_MM(CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica]);
            CalcoliGM3D.RimuovoPuntiDallaSuperficieTopografica_MM_2(CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica]);
            CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].Clear();
            //Re-imposto il piano, i vettori di localizzazione
            CalcoliGM3D.Piano_Modellazione_Manuale = SezioneManuale_DaModificare.Piano_Modellazione_Manuale;
            CalcoliGM3D.VettoreOrtogonalePiano_Model_Manual = SezioneManuale_DaModificare.VettoreOrtogonalePiano_Model_Manual;
            CalcoliGM3D.VettoreOrtogonalePiano_Model_Manual_2 = SezioneManuale_DaModificare.VettoreOrtogonalePiano_Model_Manual_2;
            CalcoliGM3D.PianoModellazione_ModificaSezioneManuale();

            //Spengo il layer dei punti
            Form_GM3D.model.Layers.TurnOff(CalcoliGM3D.Layer_Punti);
        }
        /// <summary>
        /// Funzione
        /// </summary>
        private void CreateList()
        {
            //Pulisco la imageList
            imageList1.Images.Clear();
            //Imposto la dimensione delle immagine da dessegnare nella listView
            imageList1.ImageSize = new Size(20, 20);
            //Pulisco la Listview
            listView1.Clear();
            //Pulisco la listview
            listView1.Items.Clear();
            //Pulisco la lista locale dicolori dell'imagelistview
            ListaColoriImagelistListView.Clear();
            //Imposto la visualizzazione dei simboli riguardanti il tipo di strato come dettagli
            listView1.View = View.Details;
            //Creo la colonna degli strati
            listView1.Columns.Add(String_Strati, -2, HorizontalAlignment.Left);
            //Creo la lista locale che conterrà gli strati senza ripetizioni e ordinati per altezza decrescente
            List<ClassLibrary_Stratigrafia3D.Strato> ListaStrati_locale = new List<ClassLibrary_Stratigrafia3D.Strato>();
            //Creo la lista delle altezze, che ordinerò in modo decrescente
            List<double> ListaAltezze_locale = new List<double>();
            List<bool> l_tipoTexture = new List<bool>();
            //Prima di creare la lista pulisco le liste temporanee e inserisco la concatenazione stringa di tipo terreno e di colore in tutti e 2 i sondaggi.
            for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
            {
                CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione = CalcoliGM3D.Lista_Strati_MM[i].TipoStrato.ToString() + CalcoliGM3D.Lista_Strati_MM[i].ColoreStrato.ToString();
            }
            //Cerco i sondaggi che hanno nella stessa posizione stessi strati---> creo la lista Lista_StratiDaAggiungereConD2 e quella delle altezze
            //prendendo solo l'altezza più piccola
            for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
            {
                bool tipotext = true;
                bool StratoPresenteIn1o2 = false;
                bool StratoPresenteIn1 = false;
                bool StratoPresenteIn2 = false;
                double AltezzaStrato_1 = 100000000000000000;
                double AltezzaStrato_2 = 100000000000000000;
                for (int j = 0; j < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; j++)
                {
                    string TipoStrato1ColoreStrato1 = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[j].ToString() + CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[j].ToString();
                    if (CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione == TipoStrato1ColoreStrato1)
                    {
                        if (CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[j] == true)
                        {
                            tipotext = true;
                        }
                        else
                        {
                            tipotext = false;
                        }

                        StratoPresenteIn1o2 = true;
                        StratoPresenteIn1 = true;
                        if (j == 0)
                        {
                            AltezzaStrato_1 = CalcoliGM3D.sondaggio1_MM.P.Z;
                        }
                        else
                        {
                            AltezzaStrato_1 = CalcoliGM3D.sondaggio1_MM.P.Z + (double)CalcoliGM3D.sondaggio1_MM.List_ProfonditaStrato[j - 1];
                        }
                        break;
                    }
                }
                for (int k = 0; k < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; k++)
                {
                    string TipoStrato2ColoreStrato2 = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[k].ToString() + CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[k].ToString();
                    if (CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione == TipoStrato2ColoreStrato2)
                    {
                        if (CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[k] == true)
                        {
                            tipotext = true;
                        }
                        else
                        {
                            tipotext = false;
                        }
                        StratoPresenteIn1o2 = true;
                        StratoPresenteIn2 = true;
                        if (k == 0)
                        {
                            AltezzaStrato_2 = CalcoliGM3D.sondaggio2_MM.P.Z;
                        }
                        else
                        {
                            AltezzaStrato_2 = CalcoliGM3D.sondaggio2_MM.P.Z + (double)CalcoliGM3D.sondaggio2_MM.List_ProfonditaStrato[k - 1];
                        }
                        break;
                    }
                }
                //Controlli per quelli che stanno in 1 o 2 di sicuro
                if (StratoPresenteIn1o2 == true)
                {
                    ListaStrati_locale.Add(CalcoliGM3D.Lista_Strati_MM[i]);
                    if (AltezzaStrato_1 < AltezzaStrato_2)
                    {
                        ListaAltezze_locale.Add(AltezzaStrato_1);
                    }
                    else
                    {
                        ListaAltezze_locale.Add(AltezzaStrato_2);
                    }
                    l_tipoTexture.Add(tipotext);
                }
            }
            List<ClassLibrary_Stratigrafia3D.Strato> ListaStrati_nonOrdinata = new List<ClassLibrary_Stratigrafia3D.Strato>(ListaStrati_locale);
            ListaStrati_locale = OrdinaGliStratiPerAltezza(ListaStrati_locale, ListaAltezze_locale);
            l_tipoTexture = ListaStrati_locale.Select(s => l_tipoTexture[ListaStrati_nonOrdinata.FindIndex(x => ReferenceEquals(x, s))]).ToList();

            ListaNomiProgettazioneStratiTexture.Clear();
            Nome_TextureSezioneStrato.Clear();
            for (int i = 0; i < ListaStrati_locale.Count; i++)
            {
                ListaNomiProgettazioneStratiTexture.Add(ListaStrati_locale[i].NomeStrato_Progettazione);
                //testo le texture presenti nei 2 sondaggi
                if (l_tipoTexture[i] == true)
                {
                    imageList1.Images.Add(CalcoliGM3D.CreaBitmapListView(ListaStrati_locale[i].ColoreStrato));
                    Nome_TextureSezioneStrato.Add("COLOR");
                }
                else
                {
                    using (Bitmap BitmapStratoPresenteNei2Sondaggi = (Bitmap)Image.FromFile(ListaStrati_locale[i].NomeMaterialeStrato))
                    {
                        imageList1.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(BitmapStratoPresenteNei2Sondaggi));
                    }
                    Nome_TextureSezioneStrato.Add(ListaStrati_locale[i].NomeMaterialeStrato);
                }
                //Attraverso il seguente metodo ottengo la posizione in cui ho messo l'immagine nel imagelist
                int index_Image = imageList1.Images.Count - 1;
                ListViewItem l_item = new ListViewItem();
                l_item.Text = "   " + ListaStrati_locale[i].TipoStrato + "  ";
                l_item.ImageIndex = index_Image;
                listView1.Items.Add(l_item);
                ListaColoriImagelistListView.Add(ListaStrati_locale[i].ColoreStrato);
            }
            listView1.SmallImageList = imageList1;
        }
        /// <summary>
        /// Funzione
        /// </summary>
        public string Nome_Texture_SezioneStrato(string NomeProgettazioneStrato)
        {
            for (int i = 0; i < ListaNomiProgettazioneStratiTexture.Count; i++)
            {
                if (NomeProgettazioneStrato == ListaNomiProgettazioneStratiTexture[i])
                {
                    return Nome_TextureSezioneStrato[i];
                }
            }
            return "COLOR";
        }
        /// <summary>
        /// Funzione
        /// </summary>
        public void AggiungoTextureSondaggi(ClassLibrary_Stratigrafia3D.Sondaggio sondaggio)
        {
            sondaggio.List_Nomi_MaterialeStrato.Clear();
            for (int i = 0; i < sondaggio.List_NomiStratoProgettazione.Count; i++)
            {
                for (int j = 0; j < ListaNomiProgettazioneStratiTexture.Count; j++)
                {
                    if (sondaggio.List_NomiStratoProgettazione[i] == ListaNomiProgettazioneStratiTexture[j])
                    {
                        sondaggio.List_Nomi_MaterialeStrato.Add(Nome_TextureSezioneStrato[j]);
                    }
                }
            }
        }
        /// <summary>
        /// Funzione
        /// </summary>
        public List<ClassLibrary_Stratigrafia3D.Strato> OrdinaGliStratiPerAltezza(List<ClassLibrary_Stratigrafia3D.Strato> ListaStrati, List<double> ListaAltezze)
        {
            //Converto le liste in array
            ClassLibrary_Stratigrafia3D.Strato[] arrayStrato = ListaStrati.ToArray();
            double[] arrayAltezza = ListaAltezze.ToArray();
            //Ordino l'arry delle altezze e imposto l'array che lo segue passandogli l'array delle altezze
            Array.Sort(arrayAltezza, arrayStrato);
            //Invertto l'ordine per avere l'array delle altezze decrescente
            Array.Reverse(arrayStrato);
            //Clear per riscrivere la lista degli strati
            ListaStrati.Clear();
            //Ciclo ed aggiungo
            for (int i = 0; i < arrayStrato.Length; i++)
            {
                ListaStrati.Add(arrayStrato[i]);
            }
            return ListaStrati;
        }
        /// <summary>
        /// Funzione
        /// </summary>
        private void SalvaPunti_Superiori()
        {
            if (CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM == true)
            {
                if (CalcoliGM3D.Sondaggi1_Selezionato == true)
                {
                    CalcoliGM3D.PuntodiPartenza1 = CalcoliGM3D.PuntoSuperiore1_MM;
                }

                if (CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    CalcoliGM3D.PuntodiPartenza2 = CalcoliGM3D.PuntoSuperiore2_MM;
                }

                if (CalcoliGM3D.Sondaggi1_Selezionato == true && CalcoliGM3D.Sondaggi2_Selezionato == false)
                {
                    CalcoliGM3D.PuntodiPartenza2 = CalcoliGM3D.PuntoFinale;
                }
                if (CalcoliGM3D.Sondaggi1_Selezionato == false && CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    CalcoliGM3D.PuntodiPartenza1 = CalcoliGM3D.PuntoFinale;
                }
            }
        }
        /// <summary>
        /// Funzione
        /// </summary>
        private void SalvaPunti_Inferiori()
        {
            if (CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM == true)
            {
                if (CalcoliGM3D.Sondaggi1_Selezionato == true)
                {
                    CalcoliGM3D.PuntodiPartenza1 = CalcoliGM3D.PuntoInferiore1_MM;
                }

                if (CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    CalcoliGM3D.PuntodiPartenza2 = CalcoliGM3D.PuntoInferiore2_MM;
                }

                if (CalcoliGM3D.Sondaggi1_Selezionato == true && CalcoliGM3D.Sondaggi2_Selezionato == false)
                {
                    CalcoliGM3D.PuntodiPartenza2 = CalcoliGM3D.PuntoFinale;
                }
                if (CalcoliGM3D.Sondaggi1_Selezionato == false && CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    CalcoliGM3D.PuntodiPartenza1 = CalcoliGM3D.PuntoFinale;
                }
            }
        }
        /// <summary>
        /// Funzione
        /// </summary>
        private void CancellaLinee()
        {
            if (CalcoliGM3D.IndiceStratoNellaLista_MM >= 0)
            {
                int contPuntiSup = 0;
                int contPuntiInf = 0;
                string NomeStratodaModificare = CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].NomeStrato_Progettazione;
                ClassLibrary_Stratigrafia3D.Strato StratoDaModificareMy = new ClassLibrary_Stratigrafia3D.Strato();
                for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                {
                    if (NomeStratodaModificare == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                    {
                        StratoDaModificareMy = CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i];
                        contPuntiInf = CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupInf.Count;
                        contPuntiSup = CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupSup.Count;
                    }
                }
                string Avviso = "";
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true && contPuntiSup > 0)
                {
                    Avviso = AvvisoSup + "\n" + Proseguire;
                    CancellaSuperficiDisegnate(Avviso, StratoDaModificareMy);
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true && contPuntiInf > 0)
                {
                    Avviso = AvvisoInf + "\n" + Proseguire;
                    CancellaSuperficiDisegnate(Avviso, StratoDaModificareMy);
                }
            }
        }
        /// <summary>
        /// Funzione
        /// </summary>
        private void CancellaSuperficiDisegnate(string Avviso, ClassLibrary_Stratigrafia3D.Strato strato)
        {
            if (MessageBox.Show(Avviso, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                string NomeStratoDaModificare = strato.NomeStrato_Progettazione;
                string Nome_StratoPrecedente = CalcoliGM3D.Nome_StratoPrecedente(strato);
                string Nome_StratoSuccessivo = CalcoliGM3D.Nome_StratoSuccessivo(strato);
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                {
                    //Cancello le linee e i punti disegnati dalla Listadegli strati nella sezione
                    for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                    {
                        #region superficie superiore
                        if (NomeStratoDaModificare == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                        {
                            //Remove linee strato
                            foreach (devDept.Eyeshot.Entities.Line LineaDaRimuovere in CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupSup)
                            {
                                Form_GM3D.model.Entities.Remove(LineaDaRimuovere);
                            }
                            CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupSup.Clear();
                            CalcoliGM3D.RimuoviPuntiSuperficieENote(CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieSuperiore, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
                            CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieSuperiore.Clear();
                        }

                        if (Nome_StratoPrecedente != "")
                        {
                            if (Nome_StratoPrecedente == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                            {
                                //Remove linee strato
                                foreach (devDept.Eyeshot.Entities.Line LineaDaRimuovere in CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupInf)
                                {
                                    Form_GM3D.model.Entities.Remove(LineaDaRimuovere);
                                }
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupInf.Clear();
                                CalcoliGM3D.RimuoviPuntiSuperficieENote(CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieInferiore, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieInferiore.Clear();
                            }
                        }
                        #endregion
                    }
                    for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato.Count; i++)
                    {
                        //Remove dalla modello la vecchia mesh
                        if (CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].NomeStrato == NomeStratoDaModificare)
                        {
                            Form_GM3D.model.Entities.Remove(CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato);
                            CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato = null;
                            CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali.Clear();
                        }
                        if (Nome_StratoPrecedente != "")
                        {
                            if (CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].NomeStrato == Nome_StratoPrecedente)
                            {
                                Form_GM3D.model.Entities.Remove(CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato);
                                CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato = null;
                                CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali.Clear();
                            }
                        }
                        //Fine Remove
                    }
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                {
                    for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                    {
                        #region superficie inferiore
                        if (NomeStratoDaModificare == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                        {
                            //Remove linee strato
                            foreach (devDept.Eyeshot.Entities.Line LineaDaRimuovere in CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupInf)
                            {
                                Form_GM3D.model.Entities.Remove(LineaDaRimuovere);
                            }
                            CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupInf.Clear();
                            CalcoliGM3D.RimuoviPuntiSuperficieENote(CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieInferiore, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
                            CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieInferiore.Clear();
                        }
                        if (Nome_StratoSuccessivo != "")
                        {
                            if (Nome_StratoSuccessivo == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                            {
                                //Remove linee strato
                                foreach (devDept.Eyeshot.Entities.Line LineaDaRimuovere in CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupSup)
                                {
                                    Form_GM3D.model.Entities.Remove(LineaDaRimuovere);
                                }
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_LineeStrato_SupSup.Clear();
                                CalcoliGM3D.RimuoviPuntiSuperficieENote(CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieSuperiore, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieSuperiore.Clear();
                            }
                        }
                        #endregion
                    }
                    for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato.Count; i++)
                    {
                        //Remove dalla modello la vecchia mesh
                        if (CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].NomeStrato == NomeStratoDaModificare)
                        {
                            Form_GM3D.model.Entities.Remove(CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato);
                            CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato = null;
                            CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali.Clear();
                        }
                        if (Nome_StratoSuccessivo != "")
                        {
                            if (CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].NomeStrato == Nome_StratoSuccessivo)
                            {
                                Form_GM3D.model.Entities.Remove(CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato);
                                CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato = null;
                                CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali.Clear();
                            }
                        }
                        //Fine Remove
                    }
                }
            }
        }
        /// <summary>
        /// Funzione
        /// </summary>
        public void ScegliStrato_Successivo_Precedente_2Strati_GroupBox(int indice)
        {
            #region Variabili
            //Concatenzo il Tipo Strato e il Colore
            string NomeStratoDaModificare = CalcoliGM3D.Lista_Strati_MM[indice].TipoStrato.ToString() + CalcoliGM3D.Lista_Strati_MM[indice].ColoreStrato.ToString();
            //Variabili che saranno di output, una serie per il sondaggio 1 e una per il sondaggio 2
            string NomeStrato_1 = "";
            string NomeStrato_2 = "";
            Color ColoreStrato_1 = Color.Empty;
            Color ColoreStrato_2 = Color.Empty;
            Bitmap BitmapStrato_1 = Properties.Resources.TextureTrasparente;
            Bitmap BitmapStrato_2 = Properties.Resources.TextureTrasparente;
            bool l_tipo_texture_1 = true;
            bool l_tipo_texture_2 = true;
            #endregion
            if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
            {
                string NomeStrato_Successivo_P1 = ""; string NomeStrato_Successivo_P2 = "";
                #region Controllo Strato Successivo sondaggio 1
                //Cerco nei dati del sondaggio 1 la stringa
                for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
                {
                    if (NomeStratoDaModificare == CalcoliGM3D.sondaggio1_MM.List_NomiStratoProgettazione[i])
                    {
                        //Se NON è l'ultimo strato del sondaggio imposto i dati dello strato successivo
                        if (i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count - 1)
                        {
                            NomeStrato_Successivo_P1 = CalcoliGM3D.sondaggio1_MM.List_NomiStratoProgettazione[i + 1];
                            NomeStrato_1 = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i + 1];
                            ColoreStrato_1 = CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i + 1];
                            BitmapStrato_1 = CalcoliGM3D.sondaggio1_MM.List_MaterialeStrato_Bitmap[i + 1];
                            l_tipo_texture_1 = CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[i + 1];
                            break;
                        }
                        //Se è l'ultimo strato del sondaggio imposto i dati di ultimo strato
                        else
                        {
                            NomeStrato_Successivo_P1 = "@";
                            NomeStrato_1 = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i];
                            ColoreStrato_1 = CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i];
                            BitmapStrato_1 = CalcoliGM3D.sondaggio1_MM.List_MaterialeStrato_Bitmap[i];
                            l_tipo_texture_1 = CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[i];
                        }
                    }
                }
                #endregion
                #region Controllo Strato Successivo sondaggio 2
                for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
                {
                    if (NomeStratoDaModificare == CalcoliGM3D.sondaggio2_MM.List_NomiStratoProgettazione[i])
                    {
                        //Se NON è l'ultimo strato del sondaggio imposto i dati dello strato successivo
                        if (i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count - 1)
                        {
                            NomeStrato_Successivo_P2 = CalcoliGM3D.sondaggio2_MM.List_NomiStratoProgettazione[i + 1];
                            NomeStrato_2 = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i + 1];
                            ColoreStrato_2 = CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i + 1];
                            BitmapStrato_2 = CalcoliGM3D.sondaggio2_MM.List_MaterialeStrato_Bitmap[i + 1];
                            l_tipo_texture_2 = CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[i + 1];
                            break;
                        }
                        //Se è l'ultimo strato del sondaggio imposto i dati di ultimo strato
                        else
                        {
                            NomeStrato_Successivo_P2 = "@";
                            NomeStrato_2 = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i];
                            ColoreStrato_2 = CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i];
                            BitmapStrato_2 = CalcoliGM3D.sondaggio2_MM.List_MaterialeStrato_Bitmap[i];
                            l_tipo_texture_2 = CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[i];
                        }
                    }
                }
                #endregion
                if (NomeStrato_Successivo_P1 != "" && NomeStrato_Successivo_P2 != ""
                    && NomeStrato_Successivo_P1 != "@" && NomeStrato_Successivo_P2 != "@"
                    && NomeStrato_Successivo_P1 != NomeStrato_Successivo_P2)
                {
                    if (listView2.SmallImageList != null)
                    {
                        listView2.SmallImageList.Dispose();
                    }
                    ImageList TextureStratoSuccessivo = new ImageList();
                    //Imposto la dimensione delle immagine da dessegnare nella listView
                    TextureStratoSuccessivo.ImageSize = new Size(16, 16);
                    //Pulisco la Listview2
                    listView2.Clear();
                    //Pulisco la listview2
                    listView2.Items.Clear();
                    //Imposto la visualizzazione dei simboli riguardanti il tipo di strato come dettagli
                    listView2.View = View.Details;
                    //Creo la colonna degli sondaggi
                    listView2.Columns.Add(Strato_Succe, -2, HorizontalAlignment.Left);
                    //Imposto le ImageList
                    if (l_tipo_texture_1 == true)
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(ColoreStrato_1));
                    }
                    else
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(BitmapStrato_1));
                    }
                    if (l_tipo_texture_2 == true)
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(ColoreStrato_2));
                    }
                    else
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(BitmapStrato_2));
                    }
                    //Inserisco lo strato uno sopra l'altro
                    ListViewItem Strato1 = new ListViewItem();
                    Strato1.Text = NomeStrato_1;
                    Strato1.ImageIndex = 0;
                    listView2.Items.Add(Strato1);

                    ListViewItem Strato2 = new ListViewItem();
                    Strato2.Text = NomeStrato_2;
                    Strato2.ImageIndex = 1;
                    listView2.Items.Add(Strato2);

                    listView2.SmallImageList = TextureStratoSuccessivo;
                    //Salvo nei nomi di progettazione il nome concatenato con il colore solo in questo caso non è usato quello che ho usato prima dove lì
                    //ho concatenato anche CalcoliGM3D.colore che serviva per inserire in IList
                    NomeSsceltaStratoSuccessivoPrecedente_1 = NomeStrato_1 + ColoreStrato_1.ToString();
                    NomeSsceltaStratoSuccessivoPrecedente_2 = NomeStrato_2 + ColoreStrato_2.ToString();
                    groupBox_ScegliStrato.Text = Scegli_Strato_Succe;
                    groupBox_ScegliStrato.Visible = true;
                    btn_SalvaModificheStrato.Enabled = false;
                }
                else
                {
                    groupBox_ScegliStrato.Visible = false;
                    btn_SalvaModificheStrato.Enabled = true;
                }
            }
            if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
            {
                string NomeStrato_Precedente_P1 = ""; string NomeStrato_Precedente_P2 = "";
                #region Controllo Strato Precedente sondaggio 1
                //Cerco nei dati del sondaggio 1 la stringa
                for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
                {
                    if (NomeStratoDaModificare == CalcoliGM3D.sondaggio1_MM.List_NomiStratoProgettazione[i])
                    {
                        //Se NON è il primo strato del sondaggio imposto i dati dello strato precedente
                        if (i != 0)
                        {
                            NomeStrato_Precedente_P1 = CalcoliGM3D.sondaggio1_MM.List_NomiStratoProgettazione[i - 1];
                            NomeStrato_1 = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i - 1];
                            ColoreStrato_1 = CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i - 1];
                            BitmapStrato_1 = CalcoliGM3D.sondaggio1_MM.List_MaterialeStrato_Bitmap[i - 1];
                            l_tipo_texture_1 = CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[i - 1];
                        }
                        //Se è il primo strato del sondaggio imposto i dati di topografia
                        else
                        {
                            NomeStrato_Precedente_P1 = "˜";
                            NomeStrato_1 = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i];
                            ColoreStrato_1 = CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i];
                            BitmapStrato_1 = CalcoliGM3D.sondaggio1_MM.List_MaterialeStrato_Bitmap[i];
                            l_tipo_texture_1 = CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[i];
                        }
                        break;
                    }
                }
                #endregion
                #region Controllo Strato Precedente sondaggio 2
                for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
                {
                    if (NomeStratoDaModificare == CalcoliGM3D.sondaggio2_MM.List_NomiStratoProgettazione[i])
                    {
                        //Se NON è il primo strato del sondaggio imposto i dati dello strato precedente
                        if (i != 0)
                        {
                            NomeStrato_Precedente_P2 = CalcoliGM3D.sondaggio2_MM.List_NomiStratoProgettazione[i - 1];
                            NomeStrato_2 = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i - 1];
                            ColoreStrato_2 = CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i - 1];
                            BitmapStrato_2 = CalcoliGM3D.sondaggio2_MM.List_MaterialeStrato_Bitmap[i - 1];
                            l_tipo_texture_2 = CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[i - 1];
                        }
                        //Se è il primo strato del sondaggio imposto i dati di topografia
                        else
                        {
                            NomeStrato_Precedente_P2 = "˜";
                            NomeStrato_2 = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i];
                            ColoreStrato_2 = CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i];
                            BitmapStrato_2 = CalcoliGM3D.sondaggio2_MM.List_MaterialeStrato_Bitmap[i];
                            l_tipo_texture_2 = CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[i];
                        }
                        break;
                    }
                }
                #endregion
                if (NomeStrato_Precedente_P1 != "" && NomeStrato_Precedente_P2 != ""
                    && NomeStrato_Precedente_P1 != "˜" && NomeStrato_Precedente_P2 != "˜"
                    && NomeStrato_Precedente_P1 != NomeStrato_Precedente_P2)
                {
                    if (listView2.SmallImageList != null)
                    {
                        listView2.SmallImageList.Dispose();
                    }
                    ImageList TextureStratoPrecedente = new ImageList();
                    //Imposto la dimensione delle immagine da dessegnare nella listView
                    TextureStratoPrecedente.ImageSize = new Size(16, 16);
                    //Pulisco la Listview2
                    listView2.Clear();
                    //Pulisco la listview2
                    listView2.Items.Clear();
                    //Imposto la visualizzazione dei simboli riguardanti il tipo di strato come dettagli
                    listView2.View = View.Details;
                    //Creo la colonna degli sondaggi
                    listView2.Columns.Add(Strato_Prece, -2, HorizontalAlignment.Left);
                    //Imposto le ImageList
                    if (l_tipo_texture_1 == true)
                    {
                        TextureStratoPrecedente.Images.Add(CalcoliGM3D.CreaBitmapListView(ColoreStrato_1));
                    }
                    else
                    {
                        TextureStratoPrecedente.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(BitmapStrato_1));
                    }
                    if (l_tipo_texture_2 == true)
                    {
                        TextureStratoPrecedente.Images.Add(CalcoliGM3D.CreaBitmapListView(ColoreStrato_2));
                    }
                    else
                    {
                        TextureStratoPrecedente.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(BitmapStrato_2));
                    }
                    //Inserisco lo strato uno sopra l'altro
                    ListViewItem Strato1 = new ListViewItem();
                    Strato1.Text = NomeStrato_1;
                    Strato1.ImageIndex = 0;
                    listView2.Items.Add(Strato1);

                    ListViewItem Strato2 = new ListViewItem();
                    Strato2.Text = NomeStrato_2;
                    Strato2.ImageIndex = 1;
                    listView2.Items.Add(Strato2);

                    listView2.SmallImageList = TextureStratoPrecedente;
                    //Salvo nei nomi di progettazione il nome concatenato con il colore solo in questo caso non è usato quello che ho usato prima dove lì
                    //ho concatenato anche CalcoliGM3D.colore che serviva per inserire in IList
                    NomeSsceltaStratoSuccessivoPrecedente_1 = NomeStrato_1 + ColoreStrato_1.ToString();
                    NomeSsceltaStratoSuccessivoPrecedente_2 = NomeStrato_2 + ColoreStrato_2.ToString();
                    groupBox_ScegliStrato.Text = Scegli_Strato_Prece;
                    groupBox_ScegliStrato.Visible = true;
                    btn_SalvaModificheStrato.Enabled = false;
                }
                else
                {
                    groupBox_ScegliStrato.Visible = false;
                    btn_SalvaModificheStrato.Enabled = true;
                }
            }
        }
        public void ScegliStrato_Successivo_Precedente_1Strato_GroupBox(int indice)
        {
            #region Variabili

            NomiDiProgettazione_ListView2.Clear();
            string NomeStratodaModificare = CalcoliGM3D.Lista_Strati_MM[indice].TipoStrato.ToString() + CalcoliGM3D.Lista_Strati_MM[indice].ColoreStrato.ToString();
            //Variabile per capire se sto con strati che si compenetrano
            bool PuoiAggiungereNuovoStrato = true;
            #endregion
            if (listView2.SmallImageList != null)
            {
                listView2.SmallImageList.Dispose();
            }
            ImageList TextureStratoSuccessivo = new ImageList();
            //Imposto la dimensione delle immagine da dessegnare nella listView
            TextureStratoSuccessivo.ImageSize = new Size(16, 16);
            //Pulisco la Listview2
            listView2.Clear();
            //Pulisco la listview2
            listView2.Items.Clear();
            //Imposto la visualizzazione dei simboli riguardanti il tipo di strato come dettagli
            listView2.View = View.Details;
            string NomeColonna = "";
            if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
            {
                NomeColonna = Strato_Succe;
            }
            else
            {
                NomeColonna = Strato_Prece;
            }
            //Creo la colonna degli sondaggi
            listView2.Columns.Add(NomeColonna, -2, HorizontalAlignment.Left);
            #region Dati per 1 Strato
            if (CalcoliGM3D.Sondaggi1_Selezionato == true)
            {
                for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
                {
                    if (CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[i] == true)
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i]));
                    }
                    else
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(CalcoliGM3D.sondaggio2_MM.List_MaterialeStrato_Bitmap[i]));
                    }
                    ListViewItem item = new ListViewItem();
                    item.Text = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i];
                    item.ImageIndex = i;
                    listView2.Items.Add(item);
                    string TipoStratoMioStratoColoreStratoMio = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i].ToString();
                    NomiDiProgettazione_ListView2.Add(TipoStratoMioStratoColoreStratoMio);
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                {
                    //Posizione Z del nuovo strato che sto definendo
                    double Zstratodafare = 0;
                    for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
                    {
                        if (CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i].ToString() == NomeStratodaModificare)
                        {
                            Zstratodafare = CalcoliGM3D.sondaggio1_MM.Lista_PuntiDiBase[i].Z;
                            break;
                        }
                    }
                    for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
                    {
                        //Controllo se stringa non è lo strato in esame
                        if (CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i].ToString() != NomeStratodaModificare)
                        {
                            if (CalcoliGM3D.sondaggio1_MM.Lista_PuntiDiBase[i].Z < Zstratodafare)
                            {
                                bool AggiungiStrato = true;
                                //Controllo se lo strato è stato già inserito in quanto sullol stesso sondaggio lo stesso strato potrebbe ripetersi
                                for (int j = 0; j < listView2.Items.Count; j++)
                                {
                                    if (CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i] == listView2.Items[j].Text)
                                    {
                                        AggiungiStrato = false;
                                        break;
                                    }
                                }
                                if (AggiungiStrato == true)
                                {
                                    if (CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[i] == true)
                                    {
                                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i]));
                                    }
                                    else
                                    {
                                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(CalcoliGM3D.sondaggio1_MM.List_MaterialeStrato_Bitmap[i]));
                                    }
                                    ListViewItem item = new ListViewItem();
                                    item.Text = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i];
                                    item.ImageIndex = TextureStratoSuccessivo.Images.Count - 1;
                                    listView2.Items.Add(item);
                                    string TipoStratoMioStratoColoreStratoMio = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i].ToString();
                                    NomiDiProgettazione_ListView2.Add(TipoStratoMioStratoColoreStratoMio);
                                }
                            }
                        }
                    }
                }
                TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(Color.White));
                ListViewItem item_Bianco = new ListViewItem();
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                {
                    item_Bianco.Text = String_Topografia;
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                {
                    item_Bianco.Text = String_UltimoStr;
                }
                item_Bianco.ImageIndex = TextureStratoSuccessivo.Images.Count - 1;//Seleziona il bianco
                listView2.Items.Add(item_Bianco);

                listView2.SmallImageList = TextureStratoSuccessivo;
                string TipoStratoMioStratoColoreStratoMio2 = item_Bianco.Text;
                NomiDiProgettazione_ListView2.Add(TipoStratoMioStratoColoreStratoMio2);
            }
            //Dati per 2 strati
            if (CalcoliGM3D.Sondaggi2_Selezionato == true)
            {
                for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
                {

                    if (CalcoliGM3D.sondaggio1_MM.List_TipoDiTexture[i] == true)
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i]));
                    }
                    else
                    {
                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(CalcoliGM3D.sondaggio1_MM.List_MaterialeStrato_Bitmap[i]));
                    }
                    ListViewItem item = new ListViewItem();
                    item.Text = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i];
                    item.ImageIndex = TextureStratoSuccessivo.Images.Count - 1;
                    listView2.Items.Add(item);
                    string TipoStratoMioStratoColoreStratoMio = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i].ToString();
                    NomiDiProgettazione_ListView2.Add(TipoStratoMioStratoColoreStratoMio);
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                {
                    //Posizione Z del nuovo strato che sto definendo
                    double Zstratodafare = 0;
                    for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
                    {
                        if (CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i].ToString() == NomeStratodaModificare)
                        {
                            Zstratodafare = CalcoliGM3D.sondaggio2_MM.Lista_PuntiDiBase[i].Z;
                            break;
                        }
                    }
                    for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
                    {
                        //Controllo se stringa non è lo strato in esame
                        if (CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i].ToString() != NomeStratodaModificare)
                        {
                            if (CalcoliGM3D.sondaggio2_MM.Lista_PuntiDiBase[i].Z < Zstratodafare)
                            {
                                bool AggiungiStrato = true;
                                //Controllo se lo strato è stato già inserito in quanto sullol stesso sondaggio lo stesso strato potrebbe ripetersi
                                for (int j = 0; j < listView2.Items.Count; j++)
                                {
                                    if (CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i] == listView2.Items[j].Text)
                                    {
                                        AggiungiStrato = false;
                                        break;
                                    }
                                }
                                if (AggiungiStrato == true)
                                {
                                    if (CalcoliGM3D.sondaggio2_MM.List_TipoDiTexture[i] == true)
                                    {
                                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i]));
                                    }
                                    else
                                    {
                                        TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView_Bitmap(CalcoliGM3D.sondaggio2_MM.List_MaterialeStrato_Bitmap[i]));
                                    }
                                    ListViewItem item = new ListViewItem();
                                    item.Text = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i];
                                    item.ImageIndex = TextureStratoSuccessivo.Images.Count - 1;
                                    listView2.Items.Add(item);
                                    string TipoStratoMioStratoColoreStratoMio = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i].ToString() + CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i].ToString();
                                    NomiDiProgettazione_ListView2.Add(TipoStratoMioStratoColoreStratoMio);
                                }
                            }
                        }
                    }
                }
                TextureStratoSuccessivo.Images.Add(CalcoliGM3D.CreaBitmapListView(Color.White));
                ListViewItem item_Bianco = new ListViewItem();
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                {
                    item_Bianco.Text = String_Topografia;
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                {
                    item_Bianco.Text = String_UltimoStr;
                }
                item_Bianco.ImageIndex = TextureStratoSuccessivo.Images.Count - 1;//Seleziona il bianco
                listView2.Items.Add(item_Bianco);

                listView2.SmallImageList = TextureStratoSuccessivo;
                string TipoStratoMioStratoColoreStratoMio2 = item_Bianco.Text;
                NomiDiProgettazione_ListView2.Add(TipoStratoMioStratoColoreStratoMio2);
            }
            #endregion

            if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
            {
                if (CalcoliGM3D.Sondaggi1_Selezionato == true)
                {
                    for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
                    {
                        //Escludo lo strato in esame
                        if (CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].NomeStrato_Progettazione != CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione)
                        {
                            if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieSuperiore.Contains(CalcoliGM3D.PuntoFinale))
                            {
                                if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieSuperiore.Contains(CalcoliGM3D.PuntoInferiore1_MM))
                                {
                                    for (int ii = 0; ii < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; ii++)
                                    {
                                        if (CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[ii].NomeStrato_Progettazione)
                                        {
                                            PuoiAggiungereNuovoStrato = false;
                                            ClassLibrary_Stratigrafia3D.Strato StratoDaModificare = CalcoliGM3D.OttieniStratoDaNome(NomeStratodaModificare);
                                            StratoDaModificare.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione;
                                            //Se è diverso da ultimo strato allora ti scrivi che lo strato da modificare ha precedente lo strato trovato==> questo 
                                            //perchè l'ultimo strato della sezione in questo caso non mi interessa controllarlo
                                            if (StratoDaModificare.Nome_Progettazione_StratoSuccessivo != String_UltimoStr)
                                            {
                                                ClassLibrary_Stratigrafia3D.Strato StratoDaModificareInverso = CalcoliGM3D.OttieniStratoDaNome(StratoDaModificare.Nome_Progettazione_StratoSuccessivo);
                                                StratoDaModificareInverso.Nome_Progettazione_StratoPrecedente = StratoDaModificare.NomeStrato_Progettazione;
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
                    {
                        //Escludo lo strato in esame
                        if (CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].NomeStrato_Progettazione != CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione)
                        {
                            if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieSuperiore.Contains(CalcoliGM3D.PuntoFinale))
                            {
                                if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieSuperiore.Contains(CalcoliGM3D.PuntoInferiore2_MM))
                                {
                                    for (int ii = 0; ii < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; ii++)
                                    {
                                        if (CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[ii].NomeStrato_Progettazione)
                                        {
                                            PuoiAggiungereNuovoStrato = false;
                                            ClassLibrary_Stratigrafia3D.Strato StratoDaModificare = CalcoliGM3D.OttieniStratoDaNome(NomeStratodaModificare);
                                            StratoDaModificare.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione;
                                            //Se è diverso da Utlimo strato allora ti scrivi che lo strato da modificare ha precedente lo strato trovato==> questo 
                                            //perchè il nome Ultimo strato in questo caso non mi interessa controllarlo
                                            if (StratoDaModificare.Nome_Progettazione_StratoSuccessivo != String_UltimoStr)
                                            {
                                                ClassLibrary_Stratigrafia3D.Strato StratoDaModificareInverso = CalcoliGM3D.OttieniStratoDaNome(StratoDaModificare.Nome_Progettazione_StratoSuccessivo);
                                                StratoDaModificareInverso.Nome_Progettazione_StratoPrecedente = StratoDaModificare.NomeStrato_Progettazione;
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //Se non sto con il caso in cui scelgo lo strato da modificato che si compenetra quello nuovo
                if (PuoiAggiungereNuovoStrato == true)
                {
                    groupBox_ScegliStrato.Text = Scegli_Strato_Succe;
                    groupBox_ScegliStrato.Visible = true;
                    btn_SalvaModificheStrato.Enabled = false;
                }
            }
            if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
            {
                if (CalcoliGM3D.Sondaggi1_Selezionato == true)
                {
                    for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
                    {
                        //Escludo lo strato in esame
                        if (CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].NomeStrato_Progettazione != CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione)
                        {
                            if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieInferiore.Contains(CalcoliGM3D.PuntoFinale))
                            {
                                if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieInferiore.Contains(CalcoliGM3D.PuntoSuperiore1_MM))
                                {
                                    for (int ii = 0; ii < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; ii++)
                                    {
                                        if (CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[ii].NomeStrato_Progettazione)
                                        {
                                            PuoiAggiungereNuovoStrato = false;
                                            ClassLibrary_Stratigrafia3D.Strato StratoDaModificare = CalcoliGM3D.OttieniStratoDaNome(NomeStratodaModificare);
                                            StratoDaModificare.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione;
                                            if (StratoDaModificare.Nome_Progettazione_StratoSuccessivo != String_Topografia)
                                            {
                                                ClassLibrary_Stratigrafia3D.Strato StratoDaModificareInverso = CalcoliGM3D.OttieniStratoDaNome(StratoDaModificare.Nome_Progettazione_StratoPrecedente);
                                                StratoDaModificareInverso.Nome_Progettazione_StratoSuccessivo = StratoDaModificare.NomeStrato_Progettazione;
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
                    {
                        //Escludo lo strato in esame
                        if (CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].NomeStrato_Progettazione != CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione)
                        {
                            if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieInferiore.Contains(CalcoliGM3D.PuntoFinale))
                            {
                                if (CalcoliGM3D.Lista_Strati_MM[i].Lista_SuperficieInferiore.Contains(CalcoliGM3D.PuntoSuperiore2_MM))
                                {
                                    for (int ii = 0; ii < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; ii++)
                                    {
                                        if (CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[ii].NomeStrato_Progettazione)
                                        {
                                            PuoiAggiungereNuovoStrato = false;
                                            ClassLibrary_Stratigrafia3D.Strato StratoDaModificare = CalcoliGM3D.OttieniStratoDaNome(NomeStratodaModificare);
                                            StratoDaModificare.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione;
                                            if (StratoDaModificare.Nome_Progettazione_StratoSuccessivo != String_Topografia)
                                            {
                                                ClassLibrary_Stratigrafia3D.Strato StratoDaModificareInverso = CalcoliGM3D.OttieniStratoDaNome(StratoDaModificare.Nome_Progettazione_StratoPrecedente);
                                                StratoDaModificareInverso.Nome_Progettazione_StratoSuccessivo = StratoDaModificare.NomeStrato_Progettazione;
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //Se non sto con il caso in cui scelgo lo strato da modificato che si compenetra quello nuovo
                if (PuoiAggiungereNuovoStrato == true)
                {
                    groupBox_ScegliStrato.Text = Scegli_Strato_Prece;
                    groupBox_ScegliStrato.Visible = true;
                    btn_SalvaModificheStrato.Enabled = false;
                }
            }
        }
        #endregion

        #region Gestione componenti
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                groupBox_ScegliStrato.Visible = false;
                CalcoliGM3D.StratoSingoloCollegato = false;
                CalcoliGM3D.FineDisegnoStratoSingolo = false;
                CalcoliGM3D.CancellaCerchi();
                CalcoliGM3D.Sondaggi1_Selezionato = false;
                CalcoliGM3D.Sondaggi2_Selezionato = false;
                CalcoliGM3D.CancellaLineeTraDueStrati();
                CalcoliGM3D.CancellaRiferimentoStrati();
                CalcoliGM3D.IndiceStratoNellaLista_MM = -1;//Imposto il valore di partenza
                for (int i = 0; i < CalcoliGM3D.Lista_Strati_MM.Count; i++)
                {
                    string NomeStrato_ProgettazioneListViewstring = listView1.Items[listView1.SelectedIndices[0]].Text.Trim() + ListaColoriImagelistListView[listView1.SelectedIndices[0]].ToString().Trim();
                    string NomeStrato_Progettazioneloop = CalcoliGM3D.Lista_Strati_MM[i].NomeStrato_Progettazione;
                    //Prendo il corrispondente strato nella lista generica
                    if (NomeStrato_ProgettazioneListViewstring.ToString() == NomeStrato_Progettazioneloop.ToString())
                    {
                        #region Gestione della mesh del sondaggio 1 e della variabile Sondaggi1_Selezionato
                        //Modifico la texture dello strato selezionato nel primo sondaggio
                        for (int i1 = 0; i1 < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i1++)
                        {
                            if (NomeStrato_ProgettazioneListViewstring == CalcoliGM3D.sondaggio1_MM.List_NomiStratoProgettazione[i1])
                            {
                                CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[i1].Selected = true;
                                if (i1 == 0)
                                {
                                    CalcoliGM3D.PuntoSuperiore1_MM = CalcoliGM3D.sondaggio1_MM.P;
                                }
                                else
                                {
                                    CalcoliGM3D.PuntoSuperiore1_MM = CalcoliGM3D.sondaggio1_MM.Lista_PuntiDiBase[i1 - 1];
                                }
                                CalcoliGM3D.PuntoInferiore1_MM = CalcoliGM3D.sondaggio1_MM.Lista_PuntiDiBase[i1];
                                CalcoliGM3D.TipoTerreno1_MM = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[i1];
                                CalcoliGM3D.Colore1_MM = CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[i1];
                                CalcoliGM3D.Sondaggi1_Selezionato = true;
                                CalcoliGM3D.DisegnaRiferimentoStrati();
                                CalcoliGM3D.IndiceStratoNellaLista_MM = i;
                                CalcoliGM3D.IndiceStratoNelSondaggio1_MM = i1;
                            }
                            else
                            {
                                CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[i1].Selected = false;
                            }
                        }
                        #endregion
                        #region Gestione della mesh del sondaggio 2 e della variabile Sondaggi2_Selezionato
                        //Modifico la texture dello strato selezionato nel secondo sondaggio
                        for (int i2 = 0; i2 < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i2++)
                        {
                            if (NomeStrato_ProgettazioneListViewstring == CalcoliGM3D.sondaggio2_MM.List_NomiStratoProgettazione[i2])
                            {
                                CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[i2].Selected = true;
                                if (i2 == 0)
                                {
                                    CalcoliGM3D.PuntoSuperiore2_MM = CalcoliGM3D.sondaggio2_MM.P;
                                }
                                else
                                {
                                    CalcoliGM3D.PuntoSuperiore2_MM = CalcoliGM3D.sondaggio2_MM.Lista_PuntiDiBase[i2 - 1];
                                }
                                CalcoliGM3D.PuntoInferiore2_MM = CalcoliGM3D.sondaggio2_MM.Lista_PuntiDiBase[i2];
                                CalcoliGM3D.TipoTerreno2_MM = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[i2];
                                CalcoliGM3D.Colore2_MM = CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[i2];
                                CalcoliGM3D.Sondaggi2_Selezionato = true;
                                CalcoliGM3D.DisegnaRiferimentoStrati();
                                CalcoliGM3D.IndiceStratoNellaLista_MM = i;
                                CalcoliGM3D.IndiceStratoNelSondaggio2_MM = i2;
                            }
                            else
                            {
                                CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[i2].Selected = false;
                            }
                        }
                        #endregion
                    }
                }
                CalcoliGM3D.Messaggio_03_RibbonTextBox();
            }
            if (CalcoliGM3D.IndiceStratoNellaLista_MM != -1) //Se sono stati selezionato nel giusto modo
            {
                CalcoliGM3D.DisegnoCerchiStratoSingolo();
                if (checkBox_VisualizzaRif.Checked == true)
                {
                    CalcoliGM3D.DisegnaRiferimentoStrati();
                }
                else
                {
                    CalcoliGM3D.CancellaRiferimentoStrati();
                }
                CalcoliGM3D.DisegnoLineeTraDueStrati();
                CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM = true;
                //Salvo i punti per definire i successivi e precedenti
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM)
                {
                    SalvaPunti_Superiori();
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM)
                {
                    SalvaPunti_Inferiori();
                }
                //Metodo per impostare un punto in caso si scelga uno solo strato
                if (CalcoliGM3D.Sondaggi1_Selezionato == true && CalcoliGM3D.Sondaggi2_Selezionato == false)
                {
                    CalcoliGM3D.PuntoInferiore2_MM = null;
                    CalcoliGM3D.PuntoSuperiore2_MM = null;
                    CalcoliGM3D.PuntodiPartenza2 = CalcoliGM3D.PuntodiPartenza1;
                }
                if (CalcoliGM3D.Sondaggi1_Selezionato == false && CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    CalcoliGM3D.PuntoInferiore1_MM = null;
                    CalcoliGM3D.PuntoSuperiore1_MM = null;
                    CalcoliGM3D.PuntodiPartenza2 = CalcoliGM3D.PuntodiPartenza1;
                }
                //Imposto le opportune caratteristiche ai componenti
                checkBox_Sup.Enabled = true;
                checkBox_Inf.Enabled = true;
                btn_AnnullaModificheStrato.Enabled = true;
                btn_SalvaModificheStrato.Enabled = true;
                listView1.Enabled = false;
            }
        }
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void listView2_Click(object sender, System.EventArgs e)
        {
            #region Recupero lo strato da modificare poichè dovrò definirgli precedente e successivo
            //Passo il nome dello strato che devo modificare senza le informazioni riguardati Tin e Profondità; Tin = Tempo di infissione
            string NomeStratoDaModificare = CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].NomeStrato_Progettazione;

            //Creo un oggetto di tipo strato trattizione per riempirlo con i dati dello strato da modificare
            ClassLibrary_Stratigrafia3D.Strato StratoDaModificareMy = new ClassLibrary_Stratigrafia3D.Strato();
            //Ciclo nelle strati della sezione manuale alla ricerca dello strato
            for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
            {
                if (NomeStratoDaModificare == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                {
                    StratoDaModificareMy = CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i];
                }
            }
            #endregion
            #region Eseguito solo se premo su strato successivo in groupbox con 2 strati
            if (CalcoliGM3D.Sondaggi1_Selezionato == true && CalcoliGM3D.Sondaggi2_Selezionato == true)
            {
                //Il primo item corrisponde sempre allo strato da modificare con 2 strati selezionati
                if (listView2.Items[0].Selected == true)
                {
                    //Salvo in entrambi così comunque vada lo strato trovato sarà uguale
                    CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = NomeSsceltaStratoSuccessivoPrecedente_1;
                    CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = NomeSsceltaStratoSuccessivoPrecedente_1;
                    //Se scelgo successivo salvo lo strato successivo e dico che lo strato da definire ha precedente lo strato appena trovato
                    //ma devo cercare nel caso ci sia uno strato uguale nella lista delle sezioni manuali inche quello va cambiato
                    if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                    {
                        CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = NomeSsceltaStratoSuccessivoPrecedente_1;
                        StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo;
                        for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                        {
                            if (StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                            {
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Nome_Progettazione_StratoPrecedente = StratoDaModificareMy.NomeStrato_Progettazione;
                            }
                        }
                    }
                    if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                    {
                        CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = NomeSsceltaStratoSuccessivoPrecedente_1;
                        StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.NomeDiProgettazioneStratoPrecedente;
                        for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                        {
                            if (StratoDaModificareMy.Nome_Progettazione_StratoPrecedente == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                            {
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Nome_Progettazione_StratoSuccessivo = StratoDaModificareMy.NomeStrato_Progettazione;
                            }
                        }
                    }
                    btn_SalvaModificheStrato.Enabled = true;
                }
                //Il secondo item corrisponde sempre allo strato successivo/Precedente con 2 strati selezionati
                if (listView2.Items[1].Selected == true)
                {
                    if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                    {
                        CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = NomeSsceltaStratoSuccessivoPrecedente_2;
                        StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo;
                        for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                        {
                            if (StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                            {
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Nome_Progettazione_StratoPrecedente = StratoDaModificareMy.NomeStrato_Progettazione;
                            }
                        }
                    }
                    if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                    {
                        CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = NomeSsceltaStratoSuccessivoPrecedente_2;
                        StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.NomeDiProgettazioneStratoPrecedente;
                        for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                        {
                            if (StratoDaModificareMy.Nome_Progettazione_StratoPrecedente == CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].NomeStrato_Progettazione)
                            {
                                CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Nome_Progettazione_StratoSuccessivo = StratoDaModificareMy.NomeStrato_Progettazione;
                            }
                        }
                    }
                    btn_SalvaModificheStrato.Enabled = true;
                }
            }
            #endregion
            else
            {
                #region Eseguito solo se premo su strato successivo in groupbox con 1 Strato
                if (CalcoliGM3D.Sondaggi1_Selezionato == true)
                {
                    if (listView2.Items[listView2.Items.Count - 1].Selected == true)//Scelgo l'ultimo item sempre perchè so che sarà quello del bianco che è valido per primo ultimo strato e topografia
                    {
                        if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                        {
                            StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = String_UltimoStr;
                            CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = String_UltimoStr;
                        }

                        if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                        {
                            StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = String_Topografia;
                            CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = String_Topografia;
                        }
                        btn_SalvaModificheStrato.Enabled = true;
                    }
                    else//Perchè se scelgo il bianco equivale a scegliere la topografia nel caso del precedente e non sarebbe da analizzare
                    {
                        //La lista dei nomi di progettazioni corrisponde a quella di listview
                        for (int i = 0; i < listView2.Items.Count; i++)
                        {
                            if (listView2.Items[i].Selected == true)
                            {
                                string NomeStratoListView2 = NomiDiProgettazione_ListView2[i];
                                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                                {
                                    CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = NomeStratoListView2;
                                }

                                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                                {
                                    CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = NomeStratoListView2;
                                }
                            }
                        }
                        btn_SalvaModificheStrato.Enabled = true;
                    }
                }
                #endregion
                #region Eseguito solo se premo su strato successivo in groupbox con 2 Strati
                if (CalcoliGM3D.Sondaggi2_Selezionato == true)
                {
                    if (listView2.Items[listView2.Items.Count - 1].Selected == true)
                    {
                        if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                        {
                            StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = String_UltimoStr;
                            CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = String_UltimoStr;
                        }

                        if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                        {
                            StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = String_Topografia;
                            CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = String_Topografia;
                        }
                        btn_SalvaModificheStrato.Enabled = true;
                    }
                    else
                    {
                        //Cerco tra l'elenco di item quello che ho selezionato e cerco il nome di progettazione corrispondente
                        for (int i = 0; i < listView2.Items.Count; i++)
                        {
                            if (listView2.Items[i].Selected == true)
                            {
                                string NomeStratoListView2 = NomiDiProgettazione_ListView2[i];
                                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
                                {
                                    CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = NomeStratoListView2;
                                }
                                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
                                {
                                    CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = NomeStratoListView2;
                                }
                            }
                        }
                        btn_SalvaModificheStrato.Enabled = true;
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void btn_SalvaModificheStrato_Click(object sender, System.EventArgs e)
        {
            groupBox_ScegliStrato.Visible = false;
            //Imposto le liste di superficie per lo strato da modificare, le devo salvare prima di salvare lo strato
            CalcoliGM3D.RiempioListeSuperficiStrato(CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM], CalcoliGM3D.IndiceStratoNellaLista_MM);
            #region Recupero lo strato da modificare poichè dovrò definirgli precedente e successivo
            //Passo il nome dello strato che devo modificare senza le informazioni riguardati Tin e Profondità; Tin = Tempo di infissione
            string NomeStratoDaModificare = CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].TipoStrato.ToString() + CalcoliGM3D.Lista_Strati_MM[CalcoliGM3D.IndiceStratoNellaLista_MM].ColoreStrato.ToString();

            //Ottengo lo strato da modificare in base al nome
            ClassLibrary_Stratigrafia3D.Strato StratoDaModificareMy = CalcoliGM3D.OttieniStratoDaNome(NomeStratoDaModificare);
            #endregion
            //Ho controllato che almeno 1 strato deve essere selezionato per poter aggiungere lo strato
            //-----------------------------------------------------------
            #region Caso strati diversi soli strati disponibili
            if (CalcoliGM3D.Sondaggi1_Selezionato != CalcoliGM3D.Sondaggi2_Selezionato)
            {
                //Gestione per quanto riguarda le superfici da definire
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)//Caso scelgo superficie superiore
                {
                    //Se entro non vuol dire che c'è Topografia ma semplicemente lo strato che prima aveva un precedente lo avrà più
                    if (CalcoliGM3D.NomeDiProgettazioneStratoPrecedente != "" && CalcoliGM3D.NomeDiProgettazioneStratoPrecedente != null)//Impostato in listview2 click
                    {
                        StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.NomeDiProgettazioneStratoPrecedente;
                        //Se in precedenza lo strato non aveva un successivo allora gli inserisco quello che era in procinto di definire
                        if (StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo == null)
                        {
                            StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.Nome_StratoSuccessivo(StratoDaModificareMy);
                        }
                    }
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)//Caso scelgo superficie inferiore
                {
                    //Se entro non vuol dire che è l'ultimo strato ma semplicemente lo strato che prima aveva un precedente lo avrà più
                    if (CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo != "" && CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo != null)//Impostato in listview2 click
                    {
                        StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo;
                        //Se in precedenza lo strato non aveva un precedente allora gli inserisco quello che era in procinto di definire
                        if (StratoDaModificareMy.Nome_Progettazione_StratoPrecedente == null)
                        {
                            StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.Nome_StratoPrecedente(StratoDaModificareMy);
                        }
                    }
                }
            }
            #endregion
            //-----------------------------------------------------------
            #region Caso strati diversi sondaggi sovrapposti
            else
            {
                StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = CalcoliGM3D.Nome_StratoPrecedente(StratoDaModificareMy);
                StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = CalcoliGM3D.Nome_StratoSuccessivo(StratoDaModificareMy);
                if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true && StratoDaModificareMy.Nome_Progettazione_StratoPrecedente == "")
                {
                    StratoDaModificareMy.Nome_Progettazione_StratoPrecedente = String_Topografia;
                }
                if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true && StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo == "")
                {
                    StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo = String_UltimoStr;
                }
            }
            #endregion
            //-----------------------------------------------------------

            //Se Topografia aggiungo i punti alla lista generale delle lista delle Lista_Punti_SupTopografica
            if (StratoDaModificareMy.Nome_Progettazione_StratoPrecedente == String_Topografia)
            {
                List<devDept.Geometry.Point3D> ListaTopografica = U.CopyListP3D(StratoDaModificareMy.Lista_SuperficieSuperiore);
                ListaLocale_Punti_Topografia.AddRange(ListaTopografica);
                ListaLocale_Punti_Topografia = ListaLocale_Punti_Topografia.Distinct().ToList();
                ListaLocale_Note_Topografia.Clear();
                for (int i = 0; i < ListaLocale_Punti_Topografia.Count; i++)
                {
                    ListaLocale_Note_Topografia.Add("");
                }
                //gestione relativa alle modifiche
                ListaLocale_PuntiTopografiaSezioneDaModificare.AddRange(ListaLocale_Punti_Topografia);
            }
            #region Salvo le linee disegnate relative agli della mesh
            CalcoliGM3D.SalvoLineeDisegnoSuperfici(NomeStratoDaModificare, StratoDaModificareMy.Nome_Progettazione_StratoPrecedente, StratoDaModificareMy.Nome_Progettazione_StratoSuccessivo);//Salvo le linee disegnate relative agli della mesh
            #endregion
            //Rimuovo le linee di collegamento
            if (CalcoliGM3D.ModificaSuperficieSuperiore_MM == true)
            {
                Form_GM3D.model.Entities.Remove(CalcoliGM3D.LineaCollegamentoSuperiore);
            }
            if (CalcoliGM3D.ModificaSuperficieInferiore_MM == true)
            {
                Form_GM3D.model.Entities.Remove(CalcoliGM3D.LineaCollegamentoInferiore);
            }
            Form_GM3D.model.Entities.Remove(CalcoliGM3D.LineaCollegamento_Sup_Caso1Strato1Sondaggio);
            Form_GM3D.model.Entities.Remove(CalcoliGM3D.LineaCollegamento_Inf_Caso1Strato1Sondaggio);
            CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM = false;
            CalcoliGM3D.PuntiSuperficie_Strato_MM.Clear();
            CalcoliGM3D.LineeSuperficie_Strato_MM.Clear();
            //Imposto le opportune caratteristiche ai componenti
            checkBox_Sup.Checked = false;
            checkBox_Inf.Checked = false;
            CalcoliGM3D.ModificaSuperficieSuperiore_MM = false;
            CalcoliGM3D.ModificaSuperficieInferiore_MM = false;
            checkBox_Sup.Enabled = false;
            checkBox_Inf.Enabled = false;
            btn_AnnullaModificheStrato.Enabled = false;
            btn_SalvaModificheStrato.Enabled = false;
            listView1.Enabled = true;
            //Disegno La mesh Strato
            CalcoliGM3D.DisegnaSezioneStrato_Manuale(StratoDaModificareMy, Nome_Texture_SezioneStrato(StratoDaModificareMy.NomeStrato_Progettazione));
            //imposto come non modificabile
            groupBox_ScegliStrato.Visible = false;
            CalcoliGM3D.StratoSingoloCollegato = false;
            CalcoliGM3D.FineDisegnoStratoSingolo = false;
            CalcoliGM3D.Sondaggi1_Selezionato = false;
            CalcoliGM3D.Sondaggi2_Selezionato = false;
            CalcoliGM3D.CancellaRiferimentoStrati();
            //Cancello il cerchio di riferimento della superficie selezionata
            CalcoliGM3D.CancellaCerchi();
            #region Devo reimpostare a false le mesh selezionate per i due sondaggi
            //Disattivo la mesh per tutti gli strati del 1 sondaggio
            for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
            {
                CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[i].Selected = false;
            }
            //Disattivo la mesh per tutti gli strati del 2 sondaggio
            for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
            {
                CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[i].Selected = false;
            }
            #endregion

            //Rigenero entities
            Form_GM3D.model.Entities.Regen();
            //Refrash
            Form_GM3D.model.Invalidate();
            CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = "";
            CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = "";
            CalcoliGM3D.Messaggio_03_RibbonTextBox();
        }
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void btn_AnnullaModificheStrato_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM = false;
            for (int i = Form_GM3D.model.Entities.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < CalcoliGM3D.LineeSuperficie_Strato_MM.Count; j++)
                {
                    if (Form_GM3D.model.Entities[i] == CalcoliGM3D.LineeSuperficie_Strato_MM[j])
                    {
                        Form_GM3D.model.Entities.Remove(Form_GM3D.model.Entities[i]);
                        break;
                    }
                }
            }
            CalcoliGM3D.PuntiSuperficie_Strato_MM.Clear();
            CalcoliGM3D.LineeSuperficie_Strato_MM.Clear();
            //Imposto le opportune caratteristiche ai componenti
            checkBox_Sup.Checked = false;
            checkBox_Inf.Checked = false;
            CalcoliGM3D.ModificaSuperficieSuperiore_MM = false;
            CalcoliGM3D.ModificaSuperficieInferiore_MM = false;
            checkBox_Sup.Enabled = false;
            checkBox_Inf.Enabled = false;
            btn_AnnullaModificheStrato.Enabled = false;
            btn_SalvaModificheStrato.Enabled = false;
            listView1.Enabled = true;
            groupBox_ScegliStrato.Visible = false;
            CalcoliGM3D.StratoSingoloCollegato = false;
            CalcoliGM3D.FineDisegnoStratoSingolo = false;
            CalcoliGM3D.Sondaggi1_Selezionato = false;
            CalcoliGM3D.Sondaggi2_Selezionato = false;
            CalcoliGM3D.CancellaRiferimentoStrati();
            //Cancello il cerchio di riferimento della superficie selezionata
            CalcoliGM3D.CancellaCerchi();
            #region Devo reimpostare a false le mesh selezionate per i due sondaggi
            //Disattivo la mesh per tutti gli strati del 1 sondaggio
            for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_TipoStrato.Count; i++)
            {
                CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[i].Selected = false;
            }
            //Disattivo la mesh per tutti gli strati del 2 sondaggio
            for (int i = 0; i < CalcoliGM3D.sondaggio2_MM.List_TipoStrato.Count; i++)
            {
                CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[i].Selected = false;
            }
            #endregion
            //Rigenero entities
            Form_GM3D.model.Entities.Regen();
            //Refrash
            Form_GM3D.model.Invalidate();
            CalcoliGM3D.NomeDiProgettazioneStratoSuccessivo = "";
            CalcoliGM3D.NomeDiProgettazioneStratoPrecedente = "";
            CalcoliGM3D.Messaggio_03_RibbonTextBox();
        }
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void btn_Annulla_Click(object sender, System.EventArgs e)
        {
            if (CalcoliGM3D.IndiceSezioneManuale_Modifica >= 0)
            {
                CalcoliGM3D.SezioneManualeInCostruzione.Clear();
                CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica] = SezioneManuale_DaModificare.Copy(SezioneManuale_DaModificare);//Attribuisco le caratteristiche iniziali alla sezione prima della modifica
                if (CalcoliGM3D.IndiceSezioneManuale_Modifica >= 0)
                {
                    for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato.Count; i++)
                    {
                        Form_GM3D.model.Entities.Add(CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].SezioneStrato, CalcoliGM3D.Layer_SezioniCostruiteManuale, CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].ColoreSezioneStrato);
                    }
                    Form_GM3D.model.Layers.TurnOn(CalcoliGM3D.Layer_SezioniCostruiteManuale);
                }
                //Reinserimento dei punti cancellati
                CalcoliGM3D.AggiungiGruppoDiPuntiAllaTopografia(CalcoliGM3D.Punti_TopografiaEliminati_in_ModificaSezione);
            }

            ListaLocale_Punti_Topografia.Clear();
            ListaLocale_Note_Topografia.Clear();
            CalcoliGM3D.AnnullaModellazioneManuale(true);
            CalcoliGM3D.Messaggio_BaseRibbonTextBox();
            this.Visible = false;
        }
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void btn_Specchia_Click(object sender, System.EventArgs e)
        {
            if (CalcoliGM3D.Sondaggi1_Selezionato == false && CalcoliGM3D.Sondaggi2_Selezionato == false)
            {
                CalcoliGM3D.CancellaRiferimentoStrati();
                //Cancello il cerchio di riferimento della superficie selezionata
                CalcoliGM3D.CancellaCerchi();
            }
            CalcoliGM3D.SpecchiaSezione();
        }
        /// <summary>
        /// Funzione per la gestione del componente
        /// </summary>
        private void btn_Salva_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Prima di salvare la sezione faccio il controllo che ogni strato abbia la lista di almeno 2 punti per superficie altrimenti non può costruirlo e/o non può costruirne la sezione
                //Inoltre controllo la superficie mesh sia stata creata
                for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
                {
                    if ((CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieInferiore.Count < 2) | (CalcoliGM3D.SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i].Lista_SuperficieSuperiore.Count < 2))
                    {
                        MessageBox.Show("Per poter salvare la sezione completa tutti gli strati", Application.ProductName);
                        return;
                    }
                }
                for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato.Count; i++)
                {
                    if (CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato == null)
                    {
                        MessageBox.Show("Per poter salvare la sezione completa tutti gli strati", Application.ProductName);
                        return;
                    }
                }
                //Finito il controllo salvo i punti appena aggiunti alla topografica
                CalcoliGM3D.Lista_Punti_SupTopografica.AddRange(ListaLocale_Punti_Topografia);
                CalcoliGM3D.Lista_Note_Punti_SupTopografica.AddRange(ListaLocale_Note_Topografia);
                CalcoliGM3D.RimuoviPuntiDuplicati();
                int Indice_Sondaggio_Modificato = CalcoliGM3D.IndiceSezioneManuale_Modifica;
                //Ricreo la sezione con gli appositi oggetti
                if (CalcoliGM3D.IndiceSezioneManuale_Modifica >= 0)
                {
                    CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_1 = CalcoliGM3D.sondaggio1_MM.Copy(CalcoliGM3D.sondaggio1_MM);
                    CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_2 = CalcoliGM3D.sondaggio2_MM.Copy(CalcoliGM3D.sondaggio2_MM);
                    CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica] = CalcoliGM3D.SezioneManualeInCostruzione.Copy(CalcoliGM3D.SezioneManualeInCostruzione);
                    if (CalcoliGM3D.IndiceSezioneManuale_Modifica >= 0)
                    {
                        for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato.Count; i++)
                        {
                            Form_GM3D.model.Entities.Add(CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].SezioneStrato, CalcoliGM3D.Layer_SezioniCostruiteManuale, CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].ColoreSezioneStrato);
                        }
                        Form_GM3D.model.Layers.TurnOn(CalcoliGM3D.Layer_SezioniCostruiteManuale);
                    }
                }
                else
                {
                    CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_1 = CalcoliGM3D.sondaggio1_MM.Copy(CalcoliGM3D.sondaggio1_MM);
                    CalcoliGM3D.SezioneManualeInCostruzione.Sondaggio_2 = CalcoliGM3D.sondaggio2_MM.Copy(CalcoliGM3D.sondaggio2_MM);
                }
                CalcoliGM3D.SalvaSezione_MM();
                CalcoliGM3D.AnnullaModellazioneManuale(true);

                listView1.Enabled = true;
                CalcoliGM3D.Messaggio_BaseRibbonTextBox();
                this.Visible = false;

                if (ListaLocale_PuntiTopografiaSezioneDaModificare.Count > 0)
                {
                    //Questo mi serve per tenere di conto che ci possono essere punti ripetuti in topografia che scorrendo ad esempio in un ciclo successivo darebbe problemi
                    List<int> IndiciPuntiDaCancellare = new List<int>();
                    List<devDept.Geometry.Point3D> puntiDaCancellare = new List<devDept.Geometry.Point3D>();
                    for (int ii = 0; ii < ListaLocale_PuntiTopografiaSezioneDaModificare.Count; ii++)
                    {
                        devDept.Geometry.Point3D PuntiFildaModificare = ListaLocale_PuntiTopografiaSezioneDaModificare[ii];
                        if (Indice_Sondaggio_Modificato >= 0)
                        {
                            for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale[Indice_Sondaggio_Modificato].List_obj_SezioneStrato.Count; i++)
                            {
                                if (CalcoliGM3D.Lista_Punti_SupTopografica.Contains(PuntiFildaModificare) && CalcoliGM3D.Lista_SezioneManuale[Indice_Sondaggio_Modificato].List_obj_SezioneStrato.Any(s => s.Lista_ContorniSezioniManuali.Contains(PuntiFildaModificare)) == false)
                                {
                                    int IndicePuntoRimuovere = CalcoliGM3D.Lista_Punti_SupTopografica.IndexOf(PuntiFildaModificare);
                                    IndiciPuntiDaCancellare.Add(IndicePuntoRimuovere);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato.Count; i++)
                            {
                                if (CalcoliGM3D.Lista_Punti_SupTopografica.Contains(PuntiFildaModificare) && CalcoliGM3D.SezioneManualeInCostruzione.List_obj_SezioneStrato.Any(s => s.Lista_ContorniSezioniManuali.Contains(PuntiFildaModificare)) == false)
                                {
                                    int IndicePuntoRimuovere = CalcoliGM3D.Lista_Punti_SupTopografica.IndexOf(PuntiFildaModificare);
                                    IndiciPuntiDaCancellare.Add(IndicePuntoRimuovere);
                                    break;
                                }
                            }
                        }
                    }
                    for (int i = 0; i < IndiciPuntiDaCancellare.Count; i++)
                    {
                        puntiDaCancellare.Add(CalcoliGM3D.Lista_Punti_SupTopografica[IndiciPuntiDaCancellare[i]]);
                    }
                    CalcoliGM3D.RimuoviPuntiSuperficieENote(puntiDaCancellare, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
                    CalcoliGM3D.AggiungiPuntiSondaggiAllaSuperficieTopografica();
                    CalcoliGM3D.DisegnaOggettoPuntoSuperficie3D();
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
