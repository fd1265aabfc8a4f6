/*
 * Sets up the main GM3D window: the constructor builds and hides the input panels, configures the
 * Eyeshot viewport and ribbon, and copies controls into shared fields; the Load handler then
 * checks the licence, builds the project tree, opens a file given on the command line and starts
 * the update check. The constructor must finish before Load runs, because Load relies on the tree
 * view, ribbon and model that the constructor prepares. In demo mode a one-second timer fades the
 * window out and ends the process. While click-selecting in the viewport, only point entities stay
 * selected, and Escape calls Esc().
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using C1.Win.Ribbon;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using Dormeto.Translation;
using devDept.Eyeshot.Translators;
using Newtonsoft.Json;


namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        /// <summary>
        /// Created once with the form and kept for its whole lifetime; the field is readonly, so it
        /// can never be replaced.
        /// </summary>
        private readonly AiClient _aiClient = new AiClient();
        private Class_Utility U = new Class_Utility();
        /// <summary>
        /// Starts at -1, which lies outside any valid zero-based index.
        /// </summary>
        private int entityIndex = -1;
        /// <summary>
        /// Public and starts as the XY plane, so other code can read or replace the working plane
        /// on this form.
        /// </summary>
        public Plane plane = Plane.XY;
        private ToolTip ToolTipStatus = new ToolTip();

        /// <summary>
        /// Runs InitializeComponent first, so model1, splitContainer1, the ribbon items and the
        /// menu items exist before any later step touches them.
        /// </summary>
        public Form_GM3D()
        {
            InitializeComponent();
            // If the ModernOpenGL renderer cannot be set, the exception is swallowed and the
            // viewport keeps whatever renderer it had, so the form still opens.
            try
            {
                model1.Renderer = devDept.Eyeshot.Control.rendererType.ModernOpenGL;
            }
            catch
            {
            }

            // The input panels are created here rather than in InitializeComponent; their layout
            // values are set in the blocks that follow. userControl_AggiungiSondaggio1 and
            // userControl_AggiungiSondaggioNew1 are two separate instances of the same type, and
            // likewise userControl_ProprietaStratogrid1 and proprietaStratogrid1.
            userControl_Raster1 = new UserConrol_Input.UserControl_Raster();
            userControl_ModellazioneManuale_Sezione1 = new UserConrol_Input.UserControl_ModellazioneManuale_Sezione();
            userControl_DatiGenerali1 = new UserConrol_Input.UserControl_DatiGenerali();
            userControl_Localizzazione1 = new UserConrol_Input.UserControl_Localizzazione();
            userControl_ProprietaStratogrid1 = new UserConrol_Input.UserControl_ProprietaStratogrid();
            proprietaStratogrid1 = new UserConrol_Input.UserControl_ProprietaStratogrid();
            userControl_GraficoSondaggio1 = new UserConrol_Input.UserControl_GraficoSondaggio();
            userControl_ProprietaStrato1 = new UserConrol_Input.UserControl_ProprietaStrato();
            userControl_Modello1 = new UserConrol_Input.UserControl_Modello();
            userControl_Falda1 = new UserConrol_Input.UserControl_Falda();
            userControl_AggiungiSondaggio1 = new UserConrol_Input.UserControl_AggiungiSondaggio();
            userControl_PuntiSuperficie1 = new UserControl_PuntiSuperficie();
            userControl_AggiungiSondaggioNew1 = new UserConrol_Input.UserControl_AggiungiSondaggio();
            userControl_AggiungiPunto1 = new UserConrol_Input.UserControl_AggiungiPunto();

            userControl_Raster1.AutoScroll = true;
            userControl_Raster1.Location = new System.Drawing.Point(33, 175);
            userControl_Raster1.Margin = new Padding(5, 3, 5, 3);
            userControl_Raster1.Name = nameof(userControl_Raster1);
            userControl_Raster1.Size = new Size(216, 130);
            userControl_Raster1.TabIndex = 23;

            userControl_ModellazioneManuale_Sezione1.AutoScroll = true;
            userControl_ModellazioneManuale_Sezione1.Location = new System.Drawing.Point(163, 286);
            userControl_ModellazioneManuale_Sezione1.Margin = new Padding(5, 3, 5, 3);
            userControl_ModellazioneManuale_Sezione1.Name = nameof(userControl_ModellazioneManuale_Sezione1);
            userControl_ModellazioneManuale_Sezione1.Size = new Size(140, 130);
            userControl_ModellazioneManuale_Sezione1.TabIndex = 19;

            userControl_DatiGenerali1.Location = new System.Drawing.Point(66, 313);
            userControl_DatiGenerali1.Margin = new Padding(5, 3, 5, 3);
            userControl_DatiGenerali1.Name = nameof(userControl_DatiGenerali1);
            userControl_DatiGenerali1.Size = new Size(140, 81);
            userControl_DatiGenerali1.TabIndex = 18;

            userControl_Localizzazione1.AutoScroll = true;
            userControl_Localizzazione1.Location = new System.Drawing.Point(119, 105);
            userControl_Localizzazione1.Margin = new Padding(5, 3, 5, 3);
            userControl_Localizzazione1.Name = nameof(userControl_Localizzazione1);
            userControl_Localizzazione1.Size = new Size(184, 174);
            userControl_Localizzazione1.TabIndex = 18;

            userControl_ProprietaStratogrid1.Location = new System.Drawing.Point(32767, 32767);
            userControl_ProprietaStratogrid1.Margin = new Padding(5, 3, 5, 3);
            userControl_ProprietaStratogrid1.Name = nameof(userControl_ProprietaStratogrid1);
            userControl_ProprietaStratogrid1.Size = new Size(273, 335);
            userControl_ProprietaStratogrid1.TabIndex = 22;

            proprietaStratogrid1.Location = new System.Drawing.Point(32767, 32767);
            proprietaStratogrid1.Margin = new Padding(5, 3, 5, 3);
            proprietaStratogrid1.Name = nameof(proprietaStratogrid1);
            proprietaStratogrid1.Size = new Size(407, 368);
            proprietaStratogrid1.TabIndex = 21;

            userControl_GraficoSondaggio1.AutoScroll = true;
            userControl_GraficoSondaggio1.Location = new System.Drawing.Point(32767, 32767);
            userControl_GraficoSondaggio1.Margin = new Padding(5, 3, 5, 3);
            userControl_GraficoSondaggio1.MinimumSize = new Size(350, 404);
            userControl_GraficoSondaggio1.Name = nameof(userControl_GraficoSondaggio1);
            userControl_GraficoSondaggio1.Size = new Size(393, 404);
            userControl_GraficoSondaggio1.TabIndex = 20;

            userControl_ProprietaStrato1.AutoScroll = true;
            userControl_ProprietaStrato1.Location = new System.Drawing.Point(32767, 32767);
            userControl_ProprietaStrato1.Margin = new Padding(5, 3, 5, 3);
            userControl_ProprietaStrato1.Name = nameof(userControl_ProprietaStrato1);
            userControl_ProprietaStrato1.Size = new Size(156, 168);
            userControl_ProprietaStrato1.TabIndex = 19;

            userControl_Modello1.AutoScroll = true;
            userControl_Modello1.Location = new System.Drawing.Point(32767, 32767);
            userControl_Modello1.Margin = new Padding(5, 3, 5, 3);
            userControl_Modello1.Name = nameof(userControl_Modello1);
            userControl_Modello1.Size = new Size(124, 117);
            userControl_Modello1.TabIndex = 9;

            userControl_Falda1.AutoScroll = true;
            userControl_Falda1.Location = new System.Drawing.Point(32767, 32767);
            userControl_Falda1.Margin = new Padding(5, 3, 5, 3);
            userControl_Falda1.Name = nameof(userControl_Falda1);
            userControl_Falda1.Size = new Size(202, 67);
            userControl_Falda1.TabIndex = 18;

            userControl_AggiungiSondaggio1.AutoScroll = true;
            userControl_AggiungiSondaggio1.Location = new System.Drawing.Point(32767, 32767);
            userControl_AggiungiSondaggio1.Margin = new Padding(5, 3, 5, 3);
            userControl_AggiungiSondaggio1.Name = nameof(userControl_AggiungiSondaggio1);
            userControl_AggiungiSondaggio1.Size = new Size(316, 314);
            // The two sondaggio_UserControl references start as null on this instance.
            userControl_AggiungiSondaggio1.sondaggio_UserControl = null;
            userControl_AggiungiSondaggio1.sondaggio_UserControl_2 = null;
            userControl_AggiungiSondaggio1.TabIndex = 17;

            userControl_PuntiSuperficie1.AutoScroll = true;
            userControl_PuntiSuperficie1.Location = new System.Drawing.Point(32767, 32767);
            userControl_PuntiSuperficie1.Margin = new Padding(5, 3, 5, 3);
            userControl_PuntiSuperficie1.Name = nameof(userControl_PuntiSuperficie1);
            userControl_PuntiSuperficie1.Size = new Size(130, 114);
            userControl_PuntiSuperficie1.TabIndex = 16;

            userControl_AggiungiSondaggioNew1.AutoScroll = true;
            userControl_AggiungiSondaggioNew1.Location = new System.Drawing.Point(21, 28);
            userControl_AggiungiSondaggioNew1.Margin = new Padding(5, 3, 5, 3);
            userControl_AggiungiSondaggioNew1.Name = nameof(userControl_AggiungiSondaggioNew1);
            userControl_AggiungiSondaggioNew1.Size = new Size(385, 558);
            // The same two references start as null on the second survey panel, which is the one
            // wired to AggiungiSondaggio_ButtonClick further down.
            userControl_AggiungiSondaggioNew1.sondaggio_UserControl = null;
            userControl_AggiungiSondaggioNew1.sondaggio_UserControl_2 = null;
            userControl_AggiungiSondaggioNew1.TabIndex = 10;

            userControl_AggiungiPunto1.AutoScroll = true;
            userControl_AggiungiPunto1.Location = new System.Drawing.Point(32767, 32767);
            userControl_AggiungiPunto1.Margin = new Padding(5, 3, 5, 3);
            userControl_AggiungiPunto1.Name = nameof(userControl_AggiungiPunto1);
            userControl_AggiungiPunto1.Size = new Size(92, 58);
            userControl_AggiungiPunto1.TabIndex = 15;

            // Every panel shares Panel2 of the split container, so which one is shown later
            // depends on the Visible flags, not on separate containers.
            splitContainer1.Panel2.Controls.Add(userControl_Raster1);
            splitContainer1.Panel2.Controls.Add(userControl_ModellazioneManuale_Sezione1);
            splitContainer1.Panel2.Controls.Add(userControl_DatiGenerali1);
            splitContainer1.Panel2.Controls.Add(userControl_Localizzazione1);
            splitContainer1.Panel2.Controls.Add(userControl_ProprietaStratogrid1);
            splitContainer1.Panel2.Controls.Add(proprietaStratogrid1);
            splitContainer1.Panel2.Controls.Add(userControl_GraficoSondaggio1);
            splitContainer1.Panel2.Controls.Add(userControl_ProprietaStrato1);
            splitContainer1.Panel2.Controls.Add(userControl_Modello1);
            splitContainer1.Panel2.Controls.Add(userControl_Falda1);
            splitContainer1.Panel2.Controls.Add(userControl_AggiungiSondaggio1);
            splitContainer1.Panel2.Controls.Add(userControl_PuntiSuperficie1);
            splitContainer1.Panel2.Controls.Add(userControl_AggiungiSondaggioNew1);
            splitContainer1.Panel2.Controls.Add(userControl_AggiungiPunto1);

            // The viewport works in meters with an orthographic camera and no grid. Dock Fill
            // makes it take the whole of its parent.
            model1.Units = linearUnitsType.Meters;
            model1.ActiveViewport.Camera.ProjectionMode = devDept.Eyeshot.projectionType.Orthographic;
            model1.ActiveViewport.Grid.Visible = false;
            model1.Dock = DockStyle.Fill;

            // Each of these panels is hidden and docked to fill. Dock Fill overrides the Location
            // set above, so whichever panel is later made visible fills Panel2.
            // userControl_ProprietaStrato1, userControl_AggiungiSondaggio1 and
            // proprietaStratogrid1 are not in this list, so they keep the Location and Size set
            // above.
            userControl_PuntiSuperficie1.Visible = false;
            userControl_PuntiSuperficie1.Dock = DockStyle.Fill;
            userControl_DatiGenerali1.Visible = false;
            userControl_DatiGenerali1.Dock = DockStyle.Fill;
            userControl_Falda1.Visible = false;
            userControl_Falda1.Dock = DockStyle.Fill;
            userControl_AggiungiPunto1.Visible = false;
            userControl_AggiungiPunto1.Dock = DockStyle.Fill;
            userControl_AggiungiSondaggioNew1.Visible = false;
            userControl_AggiungiSondaggioNew1.Dock = DockStyle.Fill;
            userControl_ProprietaStratogrid1.Visible = false;
            userControl_ProprietaStratogrid1.Dock = DockStyle.Fill;
            userControl_Modello1.Visible = false;
            userControl_Modello1.Dock = DockStyle.Fill;
            userControl_GraficoSondaggio1.Visible = false;
            userControl_GraficoSondaggio1.Dock = DockStyle.Fill;
            userControl_Raster1.Visible = false;
            userControl_Raster1.Dock = DockStyle.Fill;
            userControl_ModellazioneManuale_Sezione1.Visible = false;
            userControl_ModellazioneManuale_Sezione1.Dock = DockStyle.Fill;

            // The form handles button events from six panels. userControl_ProprietaStrato1 is
            // wired even though it is not hidden or docked above. userControl_Localizzazione1 is
            // wired separately near the end of the constructor.
            userControl_PuntiSuperficie1.ButtonClick += PuntiSupTopo_ButtonClick;
            userControl_Falda1.ButtonClick += PuntiFalda_ButtonClick;
            userControl_AggiungiPunto1.ButtonClick += AggiungiPunto_ButtonClick;
            userControl_AggiungiSondaggioNew1.ButtonClick += AggiungiSondaggio_ButtonClick;
            userControl_ProprietaStrato1.ButtonClick += ProprietaStrato_ButtonClick;
            userControl_GraficoSondaggio1.ButtonClick += GraficoSondaggio_ButtonClick;

            // These assignments copy the designer controls into separately named fields, which the
            // rest of the form uses to reach the model, tree view and menu items. The paste and
            // view-layer menu items start disabled.
            model = model1;
            treeView = treeView1;
            incollaSondaggioTSMI = incollaSondaggioToolStripMenuItem;
            incollaSondaggioToolStripMenuItem.Enabled = false;
            incollaSondaggioSuPuntoToolStripMenuItem.Enabled = false;
            VisualizzaStratoSezioneTSMI = visualizzaStratoESezioniToolStripMenuItem;
            visualizzaStratoESezioniToolStripMenuItem.Enabled = false;
            rimuoviRisultatiProvaToolStripMenuItem.Enabled = false;

            // CalcoliGM3D.PrepareLayer is called before the manipulator style is set and before
            // any file is opened in Load.
            CalcoliGM3D.PrepareLayer();
            model1.ObjectManipulator.StyleMode = devDept.Eyeshot.Control.ObjectManipulator.styleType.CAD;

            // Tools that act on points, sections, surfaces or a generated model start disabled.
            // Only the DWG/DXF export buttons and the Strumenti and Strutture groups start
            // enabled. The consistency-check toggle starts pressed and surface uniforming starts
            // checked.
            ribbonButton_CatturaSezioneClip.Enabled = false;
            ribbonToggleButton_SpostaSuPunto.Enabled = false;
            ribbonButton_EsportaDWG.Enabled = true;
            ribbonButton_EsportaDXF.Enabled = true;
            ribbonButton_MostraModello3D.Enabled = false;
            ribbonToggleButton_Trasparenza.Enabled = false;
            ribbonTrackBar_Trasparenza.Enabled = false;
            ribbonToggleButton_Sezione.Enabled = false;
            ribbonToggleButton_Clip.Enabled = false;
            ribbonButton_MostraSezioni.Enabled = false;
            ribbonButton_Superfici3D.Enabled = false;
            ribbonButton_RimuoviPuntiSelezionati.Enabled = false;
            ribbonToggleButton_SelezionaPunti.Enabled = false;
            ribbonMenu_Etichette.Enabled = false;
            ribbonMenu_MostraPunti.Enabled = false;
            ribbonMenu_MostraSondaggi.Enabled = false;
            ribbonButton_Generamodello.Enabled = false;
            ribbonToggleButton_MostraBordi.Enabled = false;
            ribbonGroup_Strumenti.Enabled = true;
            ribbonGroup_Strutture.Enabled = true;
            ribbonToggleButton_VerificaCongruenza.Pressed = true;
            ribbonCheckBox_UniformaSuperficie.Checked = true;

            // Ribbon items are exposed under shorter field names, including the print document,
            // progress bar and ribbon text box, so they can be enabled and updated through those
            // names.
            btn_MostraPunti = ribbonMenu_MostraPunti;
            btn_MostraEtichette = ribbonMenu_Etichette;
            btn_MostraSondaggi = ribbonMenu_MostraSondaggi;
            Bottone_GeneraModello3D = ribbonButton_Generamodello;
            EsportaDWG = ribbonButton_EsportaDWG;
            EsportaDXF = ribbonButton_EsportaDXF;
            btn_MostraModello3D = ribbonButton_MostraModello3D;
            MostraSezioni = ribbonButton_MostraSezioni;
            Superfici3D = ribbonButton_Superfici3D;
            btn_Trasparenza = ribbonToggleButton_Trasparenza;
            Sezione = ribbonToggleButton_Sezione;
            Clip = ribbonToggleButton_Clip;
            Misura = ribbonToggleButton_Misura;
            btn_SelezionaPunti = ribbonToggleButton_SelezionaPunti;
            btn_MostraBordi = ribbonToggleButton_MostraBordi;
            Print_Doc = printDocument1;
            btn_MenuModello3D = btn_Menu_GeneraModello;
            btn_ControllaTopografia = ribbonButton_ControloTopografia;
            Gruppo_Strumenti = ribbonGroup_Strumenti;
            Gruppo_Strutture = ribbonGroup_Strutture;
            progressBar = progressBar1;
            ribbonTextBox = ribbonTextBox1;
            // Hands the viewport to SpostaModelloImportato through its model1 member, so that code
            // works on this form's model.
            SpostaModelloImportato.model1 = model1;

            // Click handlers for showing and hiding labels, points, surveys and tests, for model
            // generation and deletion, and for the file menu are attached in code here, once per
            // form instance.
            ribbonButton_MostraEtichette.Click += ribbonButton_MostraEtichette_Click;
            ribbonButton_NascondiEtichette.Click += ribbonButton_NascondiEtichette_Click;
            ribbonButton_MostraPunti.Click += ribbonButton_MostraPunti_Click;
            ribbonButton_NascondiPunti.Click += ribbonButton_NascondiPunti_Click;
            ribbonButton_MostraSondaggi.Click += ribbonButton_MostraSondaggi_Click;
            ribbonButton_NascondiSondaggi.Click += ribbonButton_NascondiSondaggi_Click;
            ribbonButton_MostraProve.Click += ribbonButton_MostraProve_Click;
            ribbonButton_NascondiProve.Click += ribbonButton_NascondiProve_Click;
            ribbonButton_Generamodello.Click += ribbonButton_Generamodello_Click;
            ribbonButton_ModellazioneManuale.Click += ribbonButton_ModellazioneManuale_Click;
            ribbonButton_GeneraModelloManuale.Click += ribbonButton_GeneraModelloManuale_Click;
            ribbonButton_EliminaModello.Click += ribbonButton_EliminaModello_Click;
            ribbonMenu_Nuovo.Click += ribbonMenu_Nuovo_Click;
            ribbonMenu_Apri.Click += ribbonMenu_Apri_Click;
            ribbonMenu_Salva.Click += ribbonMenu_Salva_Click;
            ribbonMenu_SalvaConNome.Click += ribbonMenu_SalvaConNome_Click;
            ribbonMenu_Esci.Click += ribbonMenu_Esci_Click;

            // The web browser and localization panel start hidden. The localization panel's button
            // raises UserControl_ButtonClick. model1.NascondiBordi runs before the first render,
            // and the colour-gradient legend stays hidden.
            gsControlWebBrowser1.Visible = false;
            userControl_Localizzazione1.Visible = false;
            userControl_Localizzazione1.ButtonClick += UserControl_ButtonClick;
            model1.NascondiBordi();
            panel_Legenda_ColorGradient.Visible = false;
            // The wheel handler is attached to the viewport here, after the other viewport
            // settings.
            model1.MouseWheel += model1_MouseWheel;
        }

        /// <summary>
        /// Runs after the constructor, when the form is first loaded. It finishes ribbon setup,
        /// closes the splash, checks the licence, translates the form, builds the tree, optionally
        /// opens a file and starts the update check, in that order.
        /// </summary>
        private void Form_GM3D_Load(object sender, EventArgs e)
        {
            PaneInformazioniVersioneWarning.Visible = false;
            ribbonApplicationMenu1.DropDown += RibbonApplicationMenu1_DropDown;
            AggiungiBottoneElreVan();
            MostraBarraElreVan();
            MostraBarraManutenzione();
            // Removing the handler before adding it again ensures ElreVan_TxtInfoKeyPress is
            // attached exactly once, even if it was already attached. ControlRemoved is handled
            // the same way.
            ribbonTextBox1.KeyPress -= ElreVan_TxtInfoKeyPress;
            ribbonTextBox1.KeyPress += ElreVan_TxtInfoKeyPress;
            this.ControlRemoved -= Form_GM3D_BarraRimossa;
            this.ControlRemoved += Form_GM3D_BarraRimossa;
            AggiungiBottoneAssistenteAI();

            // If GM3D.ico is missing or unreadable next to the executable, the exception is
            // ignored and the form keeps its current icon.
            try
            {
                Icon = new System.Drawing.Icon(Path.Combine(Application.StartupPath, "GM3D.ico"));
            }
            catch { }

            // The splash is closed before the licence check, so an activation window opened below
            // is not hidden behind it.
            Program.closeSplash();

            short r1 = 0;
            bool r2 = false;
            bool r3 = false;
            // The licence routine writes its results into the three ref variables. Only r1 is
            // used: its absolute value must equal 1 for the licence to count as valid, so both 1
            // and -1 pass, while 0 or any other value opens the activation window. r2 and r3 are
            // not read afterwards.
            ClassRegistrazione.LicenzaGPA_WP.CheckUpdateUserCor("", ref r1, ref r2, ref r3);
            r1 = Math.Abs(r1);

            bool licezaValida = false;

            if (r1 == 1)
            {
                licezaValida = true;
            }

            if (!licezaValida)
            {
                ClassRegistrazione.MostraFinestraAttivazione();
            }

            // Translation runs after the licence step and before the title and decimal separator
            // are set.
            TraduzioneForm();

            this.Text = Application.ProductName;
            // The decimal separator returned by the utility object is stored on CalcoliGM3D, so it
            // is set before any file parsing below.
            CalcoliGM3D.SeparatoreDecimale = U.ControlloSeparatoreDecimale();

            // Builds the tree: the points and groundwater nodes sit under the topographic surface
            // node, which is expanded, and the survey node is a second root. The tree accepts
            // drag-and-drop.
            treeView1.AllowDrop = true;
            treeView1.Nodes.Add(CalcoliGM3D.Nodo_SupTopografica);
            CalcoliGM3D.Nodo_SupTopografica.Nodes.Add(CalcoliGM3D.Nodo_Punti);
            CalcoliGM3D.Nodo_SupTopografica.Nodes.Add(CalcoliGM3D.Nodo_Falda);
            CalcoliGM3D.Nodo_SupTopografica.ExpandAll();
            treeView1.Nodes.Add(CalcoliGM3D.Nodo_Sondaggi);

            // Only the first command-line argument is used. It becomes the save path even when it
            // is not a .gm3d file. The file is opened only if the text contains ".gm3d" anywhere,
            // checked case-sensitively, so "x.GM3D" is not opened.
            if (Program.cArgs != null && Program.cArgs.Length > 0)
            {
                try
                {
                    // Any exception while reading the argument or opening the file is caught and
                    // dropped, so loading continues with an empty project.
                    string gm3dFilePath = Program.cArgs[0].ToString();
                    Class_DatiGenerali.PercorsoDiSalvataggio = gm3dFilePath;
                    if (gm3dFilePath.Contains(".gm3d") == true)
                    {
                        CalcoliGM3D.ApriFile_gm3d(gm3dFilePath, this);
                    }

                }
                catch (Exception) { }
            }


            #region Imposta la console bottoni di gestione del QAT
            // The version button is set up before the default quick-access items are added.
            setRibbonButtoVersione();

            // Bottoni di default sulla qat
            c1Ribbon1.Qat.Items.Add(this.ribbonButton_Salva);
            // The Quick Access Toolbar starts with Save, Save As, New, Open and PDF export, in
            // that order.
            c1Ribbon1.Qat.Items.Add(this.ribbonButton_SalvaConNome);
            c1Ribbon1.Qat.Items.Add(this.ribbonButton_Nuovo);
            c1Ribbon1.Qat.Items.Add(this.ribbonButton_Apri);
            c1Ribbon1.Qat.Items.Add(this.ribbonButton_EsportaPDF);
            #endregion

            // The navigation bar is set up with the help file before its handlers are attached to
            // ribbonTextBox1.
            ClassBarraNavigazione.Setup(this, Program.HelpFile);
            // These handlers are added on top of the ElreVan KeyPress handler attached earlier,
            // so a key press in ribbonTextBox1 reaches both.
            ribbonTextBox1.TextChanged += ClassBarraNavigazione.textBox_TextChanged;
            ribbonTextBox1.KeyPress += ClassBarraNavigazione.textBox_KeyPress;

            // The timer is always created, but it runs only in demo mode. Each tick is 1000 ms,
            // and TimerDemo_Tick uses that Interval to measure elapsed time.
            TimerDemo = new Timer();
            TimerDemo.Tick += TimerDemo_Tick;
            TimerDemo.Interval = 1000;

            if (ClassRegistrazione.demo == true)
            {

                TimerDemo.Start();
            }
            else
            {
                TimerDemo.Enabled = false;
            }

            // The update checker receives the two information panes, the update item, the current
            // interface language and this form.
            Program.aggiornamenti.Start(PaneInformazioniVersione, PaneInformazioniVersioneWarning, CercaAggiornamenti, Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage, this);

            // The cursor is reset on the viewport after the rest of the load steps.
            model1.Cursor = System.Windows.Forms.Cursors.Default;

            // LINGUA
            importaSuperficieTopograficaToolStripMenuItem.Text = Dormeto.Translation.ClassTranslate.Translate().Lr(702, nameof(LocalizationGM3D.GM3D_IMPORTA_SUPERFICIE)) + " ...";


        }

        /// <summary>
        /// counter grows by the timer Interval on each tick, so it holds elapsed milliseconds.
        /// Opacity is 100 - counter/100 percent: starting from 0, after 1 s it is 90 (0.9), and
        /// after 9 s it is 10 (0.1).
        /// </summary>
        private void TimerDemo_Tick(object sender, EventArgs e)
        {
            counter = counter + TimerDemo.Interval;

            int Aperture = Convert.ToInt32(100 - (counter / 100.0));

            // At 10 s the computed value reaches 0, and after that it is negative. Those values
            // are skipped, so the window stays at the last positive opacity, 0.1, instead of
            // getting an invalid value.
            if (Aperture > 0)
            {
                this.Opacity = Aperture / 100.0;
            }

            // The process exits on the first tick where counter passes 20000, which is the 21st
            // tick (21000 ms) when counting starts from 0. It exits through Environment.Exit,
            // without closing the form normally.
            if (counter > 20000)
            {
                Environment.Exit(Environment.ExitCode);
            }
        }

        /// <summary>
        /// Runs on every selection change but acts only in SelectByClick mode. It then clears the
        /// selection on every entity whose exact runtime type is not Point; a type derived from
        /// Point also fails this exact-type test and is deselected.
        /// </summary>
        private void model1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (model.ActionMode == devDept.Eyeshot.actionType.SelectByClick)
            {
                //rendo selezionabili solo i punti
                foreach (Entity g in model1.Entities)
                {
                    if (g.GetType() != typeof(devDept.Eyeshot.Entities.Point))
                    {
                        g.Selected = false;
                    }
                }
            }
        }

        private void model1_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Escape released over the viewport calls Esc(). Other keys are ignored.
        /// </summary>
        private void model1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Esc();
            }
        }
    }
}
