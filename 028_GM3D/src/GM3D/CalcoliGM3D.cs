/*
 * Holds the shared static state and helper routines of a 3D viewer built on an Eyeshot model
 * hosted by Form_GM3D. The routines are an activation check, relabelling of tree nodes, strata and
 * messages through ClassTranslate, registration of the model's layers, and switching transparency
 * on and off. They also build a closed mesh between an upper and a lower elevation per point, and
 * maintain the topographic point list with its parallel note list. Methods share data only through
 * static fields and Form_GM3D.model, so each reads whatever those hold at call time. Both add
 * methods append a point and its note together, keeping the two lists index-aligned.
 */
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Dormeto.Translation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Label = devDept.Eyeshot.Control.Labels.Label;
using Region = devDept.Eyeshot.Entities.Region;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        #region "Variabili Pubbliche"

        //Punto selezionato
        public static Point3D punto;

        //Superficie topografica
        public static Mesh mesh_Sup_Topografica;

        //Superficie topografica con gradiente
        public static Mesh mesh_Sup_Topografica_Gradiente;

        //Superficie topografica con texture
        public static Mesh mesh_Sup_Texture;

        //Superficie falda
        public static Mesh mesh_Sup_Falda;

        //Variabile per il nome del sondaggio da inserire
        public static string NomeSondaggio;

        //Variabile per gestire il sondaggio cliccato nella lista
        public static int IndiceSondaggioLista;

        //Variabile per gestire i sondaggi cliccati uno ad uno nella lista
        public static int IndiceSondaggioSelezionato;

        //Testa di sondaggio temporanea
        public static Mesh TestaSondaggioTemp;

        //Variabile per gestire la testa del cilindro disegnata nelle mesh
        public static int IndiceEntitaSondaggio;

        //Variabile utilizzata per ripristinare le coordinate del cilindro
        public static Point3D PuntoSpostaSondaggio;

        //Variabile per l'indice del sondaggio cliccato nel treeview
        public static int IndiceSondaggioTreeView;

        //Variabile per l'indice dello strato cliccato nel treeview
        public static int IndiceStratoTreeView;

        //Variabile per l'indice dello strato cliccato nel treeview
        public static int IndiceStratoCliccato;

        //Variabile per l'indice della sezione cliccata nel treeview
        public static int IndiceSezioneTreeView;

        //Variabile per l'indice della sezione cliccata nella lista
        public static int IndiceSezioneLista;

        //Variabile per salvare la posizione della normale della sezione clip
        public static Vector3D NormaleAlPianoSezioneClip;

        //Variabile per l'indice del punto da trovare
        public static int IndicePuntoNellaLista;

        // Testa Cilindro Temporanea
        public static Mesh TestaCilindro_Temporanea;

        //Etichetta dei sondaggi di prova
        public static Label LabelSondaggio_Temporaneo;

        //Punto di inizio misura
        public static Point3D PuntoInizioMisura;

        //Punto di fine misura
        public static Point3D PuntoFineMisura;

        //Linea di misura
        public static Line LineaMisura;

        //Label di misura
        public static TextOnly LabelMisura;

        //Variabile per l'indice del modello struttura selezionato
        public static int IndiceModelloStrutturaSelezionato;

        //Determina il tipo di separatore per le virgolette
        public static Boolean SeparatoreDecimale;

        public static Plane Piano_Modellazione_Manuale;

        public static Vector3D VettoreOrtogonalePiano_Model_Manual, VettoreOrtogonalePiano_Model_Manual_2;

        public static Line LineaTesta;

        public static Line LineaBase;

        public static Label Label_1_MM, Label_2_MM;

        public static Point3D PuntoSuperiore1_MM, PuntoSuperiore2_MM, PuntoInferiore1_MM, PuntoInferiore2_MM;

        public static Line LineaCollegamentoSuperiore, LineaCollegamentoInferiore;

        public static Point3D PuntoZero1, PuntoZero2, PuntoFinale;

        public static Line LineaCollegamento_Sup_Caso1Strato1Sondaggio;

        public static Line LineaCollegamento_Inf_Caso1Strato1Sondaggio;
        
        #endregion "Variabili Pubbliche"

        #region "Metodi Pubblici"

        /// <summary>
        /// Returns true only when the external check leaves ret at 1 or -1, since the sign is
        /// dropped before the comparison; the DLG and isServer outputs are received but not used
        /// here.
        /// </summary>
        public static bool Attivazione()
        {
            short ret = 0;
            bool DLG = false;
            bool isServer = false;
            ClassRegistrazione.LicenzaGPA_WP.CheckUpdateUserCor("", ref ret, ref DLG, ref isServer);
            // Taking the absolute value makes a returned -1 count the same as 1, so either sign of
            // success unlocks the program.
            ret = (short)Math.Abs(ret);
            bool isOk = false;
            if (ret == 1)
            {
                isOk = true;
            }
            if (!isOk)
            {
                return false;
            }

            else
                return true;
        }

        /// <summary>
        /// Every call passes a numeric key and Italian text to ClassTranslate. The node strings are
        /// fetched first and only then copied into the TreeNode texts, so the section loop below
        /// compares against the already translated show-all text. RiordinoSondaggiTreeView is
        /// called only after the survey strings have been refreshed, so the rebuilt nodes pick them
        /// up.
        /// </summary>
        public static void Traduzione()
        {
            //Rinomino nodi TreeView
            Nodo_SupTopografica_txt = ClassTranslate.Translate().Lr(2000, "Superficie topografica");

            Nodo_Punti_txt = ClassTranslate.Translate().Lr(2001, "Punti");

            Nodo_Falda_txt = ClassTranslate.Translate().Lr(2002, "Falda");

            Nodo_Sondaggi_txt = ClassTranslate.Translate().Lr(2003, "Sondaggi");

            Nodo_Strati_txt = ClassTranslate.Translate().Lr(2004, "Strati");

            Nodo_Sezioni_txt = ClassTranslate.Translate().Lr(2005, "Sezioni");

            Nodo_MostraTutte_txt = ClassTranslate.Translate().Lr(2006, "Mostra Tutte");

            Nodo_Strutture_txt = ClassTranslate.Translate().Lr(2007, "Strutture");

            Nodo_SezioneManuale_txt = ClassTranslate.Translate().Lr(2014, "Costruzione Manuale");

            Nodo_SupTopografica.Text = Nodo_SupTopografica_txt;

            Nodo_Punti.Text = Nodo_Punti_txt;

            Nodo_Falda.Text = Nodo_Falda_txt;

            Nodo_Sondaggi.Text = Nodo_Sondaggi_txt;

            Nodo_Strati.Text = Nodo_Strati_txt;

            Nodo_Sezioni.Text = Nodo_Sezioni_txt;

            Nodo_MostraTutte.Text = Nodo_MostraTutte_txt;

            Nodo_Strutture.Text = Nodo_Strutture_txt;

            Nodo_Sezioni_Manuale.Text = Nodo_SezioneManuale_txt;

            //Rinomino variabili di sistema
            StringSezione = ClassTranslate.Translate().Lr(2008, "Sezione");

            StringStrato = ClassTranslate.Translate().Lr(2009, "Strato");

            StringSondaggio = ClassTranslate.Translate().Lr(2010, "Sondaggio");

            StringRisultatiProva = ClassTranslate.Translate().Lr(2011, "Risultati Prove");

            string_copia = ClassTranslate.Translate().Lr(2012, "Copia di ");

            StringModello = ClassTranslate.Translate().Lr(2013, "Modello Corrente");

            StringSezioneManuale = ClassTranslate.Translate().Lr(2015, "Sezione_");

            //Rinomino sezioni
            for (int i = 0; i < Nodo_Sezioni.Nodes.Count; i++)
            {
                
                // Because Nodo_MostraTutte.Text was updated just above, a show-all node among the
                // children keeps its own label and is skipped; every other child is renamed from
                // its index, so with children [show-all, A, B] the result is show-all, "Sezione
                // 1", "Sezione 2".
                if (Nodo_Sezioni.Nodes[i].Text != Nodo_MostraTutte.Text)
                {
                
                    Nodo_Sezioni.Nodes[i].Text = StringSezione + " " + i.ToString();   

                }

            }

            //Rinomino strati
            for (int i = 0; i < Lista_Strato.Count; i++)
            {

                // Any name a stratum had is overwritten with a 1-based sequence, e.g. three strata
                // become "Strato 1", "Strato 2", "Strato 3" in list order.
                Lista_Strato[i].NomeStrato = StringStrato + " " + (i + 1).ToString();

            }

            for (int j = 0; j < Nodo_Strati.Nodes.Count; j++)
            {

                // The tree nodes are renumbered independently of Lista_Strato, so node j and
                // stratum j get the same label only while both follow the same order.
                Nodo_Strati.Nodes[j].Text = StringStrato + " " + (j + 1).ToString();

            }

            RiordinoSondaggiTreeView();

            //Testi Messaggi Pop-Up
            Nuovo_string = ClassTranslate.Translate().Lr(104, "Nuovo");

            Apri_string = ClassTranslate.Translate().Lr(105, "Apri");

            Esci_string = ClassTranslate.Translate().Lr(107, "Esci");

            // This message passes its own current text instead of a literal, so whatever it held
            // before this call is what goes to ClassTranslate.
            ControlloSuperficie_Message = ClassTranslate.Translate().Lr(3009, ControlloSuperficie_Message);

            EsisteGiaNomeSondaggio = ClassTranslate.Translate().Lr(3000, "Il Sondaggio ");

            EsisteGiaPosizioneSondaggio = ClassTranslate.Translate().Lr(3001, " esiste già in questa posizione." + Environment.NewLine + "Inserire un altra posizione!");

            Nuovo_Message = ClassTranslate.Translate().Lr(3002, "Alla chiusura del progetto corrente verranno cancellati tutti i dati in elaborazione. Nuovo ?");

            Apri_Message = ClassTranslate.Translate().Lr(3003, "Aprire un progetto cancellerà tutti i dati in elaborazione. Continuare?");

            Esci_Message = ClassTranslate.Translate().Lr(3004, "Esci dal programma?");

            Apri_Message_2 = ClassTranslate.Translate().Lr(100011, "Apri Strati modello");

            FileNonCorretto_Message = ClassTranslate.Translate().Lr(3005, "Impossibile caricare il file selezionato." + Environment.NewLine + "Il formato del file selezionato non è corretto!");

            FileEDP_Message = ClassTranslate.Translate().Lr(3006, "Apro il file EDP corrispondente! Attendere il caricamento del file...");

            // The row message is split into two halves so a row number can be placed between
            // ProfRiga1_Message and ProfRiga2_Message.
            ProfRiga1_Message = ClassTranslate.Translate().Lr(3007, "La quota della riga numero " + Environment.NewLine);
            ProfRiga2_Message = ClassTranslate.Translate().Lr(3008, " è superiore a quella del piano di campagna! Controllare il file e caricarlo di nuovo.");

            String_SezioneManuale_EsisteGia = ClassTranslate.Translate().Lr(5000, "esiste già. Inserire un nuovo nome!");

            ModificheModellazioneManuale = ClassTranslate.Translate().Lr(5010, "Le modifiche apportate ai Sondaggi non verranno mostrate è per questo motivo che è opportuno prima aggiornare gli stessi per visualizzarli nuovamente.");

            ModificheModellazioneManuale_2 = ClassTranslate.Translate().Lr(5020, "Sono state apportate modifiche ai Layer esistenti non sarà possibile poi ripristinare una precedente! Continuare?");

            //Messaggio nella barra di stato
            MessaggioBarra = ClassTranslate.Translate().Lr(147, "Info: premi il tasto destro del mouse per inserire il sondaggio");

            //Messaggi info Modellazione manuale
            Messaggio_info_MM_01 = ClassTranslate.Translate().Lr(6001, "Inserisci almeno un sondaggio");
            Messaggio_info_MM_02 = ClassTranslate.Translate().Lr(6002, "Se è già abilitata modifica sondaggio!");
            Messaggio_info_MM_03 = ClassTranslate.Translate().Lr(6003, "Inserisci il numero del vertice che vuoi individuare nel sondaggio");
            Messaggio_info_MM_04 = ClassTranslate.Translate().Lr(6004,"Individua il vertice inserito");
            Messaggio_info_MM_05 = ClassTranslate.Translate().Lr(6005, "Attendi il caricamento della TEXTURE...");
        }

        /// <summary>
        /// Rebuilds the survey branch from scratch: all existing children are discarded, so any
        /// node added elsewhere under Nodo_Sondaggi is lost, and one node per entry of
        /// Lista_Sondaggi is recreated in list order.
        /// </summary>
        private static void RiordinoSondaggiTreeView()
        {
            Nodo_Sondaggi.Nodes.Clear();

            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                // The two integers are the WinForms image index and selected-image index for the
                // node.
                TreeNode NN = new TreeNode(StringSondaggio + " " + Lista_Sondaggi[i].CodiceSondaggio, 16, 17);

                Nodo_Sondaggi.Nodes.Add(NN);

                // A child results node is added only for surveys whose List_NCOLPI holds at least
                // one entry; an empty list gives a survey node with no children.
                if (Lista_Sondaggi[i].List_NCOLPI.Count > 0)
                {
                    TreeNode NN5 = new TreeNode(StringRisultatiProva + " " + Lista_Sondaggi[i].CodiceSondaggio, 12, 12);

                    NN.Nodes.Add(NN5);
                }

                
            }

            // Clearing the nodes drops their expanded state, so the whole branch is expanded again
            // after the rebuild.
            Nodo_Sondaggi.ExpandAll();

        }

        #region "Piani di sezione"
        public static Plane PianoSezioneClip { get; set; }
        #endregion

        //Prepara Layer
        public static void PrepareLayer()

        {

            // The model's first existing layer is renamed rather than added, so at least one layer
            // must already be present; the nine further layers are appended after it in this
            // order.
            Form_GM3D.model.Layers[0].Name = CalcoliGM3D.Layer_Sondaggi;

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_SupTopo);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_SupFalda);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_PianiSezioni);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_Punti);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_GraficoProve);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_GradienteTopografia);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_TextureTopografia);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_SezioniCostruiteManuale);

            Form_GM3D.model.Layers.Add(CalcoliGM3D.Layer_Default);

        }

        //Trasparenza su
        public static void Trasparenza_ON()
        {

            // Each entity gets the alpha LivelloTrasparenza while its RGB is kept. Skipped are
            // entities on the test-chart, water, survey and section-plane layers, block
            // references, and entities whose colour is DodgerBlue at alpha 150, 255 or
            // LivelloTrasparenza. Afterwards every material's diffuse is replaced with white at
            // that alpha.
            Trasparenza = true;

            //Creo un ciclo per cambiare la trasparenza in tutto il Paintsurface esclusi alcuni oggetti 3D
            foreach (var ent in Form_GM3D.model.Entities)
            {
                bool ESCI = false;

                // System.Drawing.Color equality also compares named-colour state, so only colours
                // built with FromArgb like these match; ESCI ends up true for every colour that is
                // not one of the three DodgerBlue variants.
                if (ent.Color == System.Drawing.Color.FromArgb(150, System.Drawing.Color.DodgerBlue) | 
                    ent.Color == System.Drawing.Color.FromArgb(255, System.Drawing.Color.DodgerBlue) |
                    ent.Color == System.Drawing.Color.FromArgb(CalcoliGM3D.LivelloTrasparenza, System.Drawing.Color.DodgerBlue))
                {

                    ESCI = false;

                }

                else
                {
                
                    ESCI = true;

                }

                // The test-chart layer is compared twice; the single & still requires ESCI, so a
                // DodgerBlue entity on any other layer is left untouched.
                if (ent.LayerName != CalcoliGM3D.Layer_GraficoProve && ent.LayerName != CalcoliGM3D.Layer_SupFalda && ent.GetType() != typeof(BlockReference) && 
                    ent.LayerName != CalcoliGM3D.Layer_Sondaggi && ent.LayerName != CalcoliGM3D.Layer_GraficoProve && ent.LayerName !=CalcoliGM3D.Layer_PianiSezioni
                    & ESCI)
                {
                    
                    System.Drawing.Color Colore2_Cilindro = new System.Drawing.Color();

                    // The colour is saved before being blanked so its RGB can be reapplied after
                    // the Empty assignment.
                    Colore2_Cilindro = ent.Color;

                    ent.Color = System.Drawing.Color.Empty; //Per forzare il refresh - Clona stratigrafico

                    // Example: an entity at ARGB (255, 200, 100, 50) with LivelloTrasparenza 120
                    // becomes (120, 200, 100, 50).
                    ent.Color = System.Drawing.Color.FromArgb(CalcoliGM3D.LivelloTrasparenza, Colore2_Cilindro);

                }

            }

            //Mi scorro tutti i materiali 
            foreach (var material in Form_GM3D.model.Materials)
            {
                //Assegno il colore al materiale 
                material.Diffuse = System.Drawing.Color.FromArgb(CalcoliGM3D.LivelloTrasparenza, System.Drawing.Color.White);

            }

            // Entities are regenerated before the redraw so the new colours and material diffuse
            // reach the graphics.
            Form_GM3D.model.Entities.Regen(null);

            Form_GM3D.model.Invalidate();

        }

        //Trasparenza off
        public static void Trasparenza_OFF()
        {

            // Mirrors Trasparenza_ON with the same exclusions, but restores alpha 255 on the
            // affected entities. Every material diffuse is set to opaque white regardless of what
            // colour it had before transparency was switched on.
            Trasparenza = false;

            //Creo un ciclo per cambiare la trasparenza in tutto il Paintsurface esclusi alcuni oggetti 3D
            foreach (var ent in Form_GM3D.model.Entities)
            {
                bool ESCI = false;

                if (ent.Color == System.Drawing.Color.FromArgb(150, System.Drawing.Color.DodgerBlue) |
                    ent.Color == System.Drawing.Color.FromArgb(255, System.Drawing.Color.DodgerBlue) |
                    ent.Color == System.Drawing.Color.FromArgb(CalcoliGM3D.LivelloTrasparenza, System.Drawing.Color.DodgerBlue))
                {

                    ESCI = false;

                }

                else
                {

                    ESCI = true;

                }


                if (ent.LayerName != CalcoliGM3D.Layer_GraficoProve && ent.LayerName != CalcoliGM3D.Layer_SupFalda && ent.GetType() != typeof(BlockReference) && 
                    ent.LayerName != CalcoliGM3D.Layer_Sondaggi && ent.LayerName != CalcoliGM3D.Layer_GraficoProve && ent.LayerName != CalcoliGM3D.Layer_PianiSezioni
                    & ESCI)
                {

                    System.Drawing.Color Colore2_Cilindro = new System.Drawing.Color();

                    Colore2_Cilindro = ent.Color;

                    ent.Color = System.Drawing.Color.Empty; //Per forzare il refresh - Clona stratigrafico

                    // Example: an entity at (120, 200, 100, 50) returns to (255, 200, 100, 50);
                    // only the alpha changes.
                    ent.Color = System.Drawing.Color.FromArgb(255, Colore2_Cilindro);

                }

            }

            //Mi scorro tutti i materiali
            foreach (var material in Form_GM3D.model.Materials)
            {
                //Assegno il colore al materiale 
                material.Diffuse = System.Drawing.Color.FromArgb(255, System.Drawing.Color.White);

            }


            Form_GM3D.model.Entities.Regen(null);

            Form_GM3D.model.Invalidate();

        }

        //Imposta la superficie della falda
        public static void DisegnaSuperficieFalda()
        {

            //Rimuovo la superficie dall'entities
            Form_GM3D.model.Entities.Remove(mesh_Sup_Falda);
            
            //Se ho almeno 3 punti disegno...
            if (CalcoliGM3D.Lista_Punti_SuperficieFalda.Count >= 3)
            {

                //Tolgo tutti i punti duplicati
                CalcoliGM3D.Lista_Punti_SuperficieFalda = CalcoliGM3D.Lista_Punti_SuperficieFalda.Distinct().ToList();

                //Variabili per disegnare la superficie topografica
                List<Point3D> PuntiSupTopo = new List<Point3D>();

                //Variabile per punti bordo
                List<Point3D> Punti_Bordo_Superiore = new List<Point3D>();

                //Variabili per disegnare la superficie topografica
                List<Point3D> PuntiSupTopoInferiore = new List<Point3D>();

                //Variabile per punti bordo
                List<Point3D> Punti_Bordo_Inferiore = new List<Point3D>();

                //Prendo i punti della superficie topografica
                for (int i = 0; i < CalcoliGM3D.Lista_Punti_SuperficieFalda.Count; i++)
                {

                    //Preparo i punti da passare in pasto al for
                    PuntiSupTopo.Add(new Point3D(CalcoliGM3D.Lista_Punti_SuperficieFalda[i].X, CalcoliGM3D.Lista_Punti_SuperficieFalda[i].Y, CalcoliGM3D.Lista_Punti_SuperficieFalda[i].Z));

                    // X and Y are shared by both point lists while W replaces Z as elevation, so
                    // each top point sits directly above or below its bottom twin and the walls
                    // built later are vertical.
                    PuntiSupTopoInferiore.Add(new Point3D(CalcoliGM3D.Lista_Punti_SuperficieFalda[i].X, CalcoliGM3D.Lista_Punti_SuperficieFalda[i].Y, CalcoliGM3D.Lista_Punti_SuperficieFalda[i].W));

                }

                //Genero la superficie triangolata
                mesh_Sup_Falda = Utility.Triangulate(PuntiSupTopo, Mesh.natureType.Plain);

                //Calcolo i punti che si trovano sul bordo
                Punti_Bordo_Superiore = CalcoliGM3D.CalcoloPuntiBordoSuperficie(PuntiSupTopo);

                //Calcolo i punti che si trovano sul bordo
                Punti_Bordo_Inferiore = CalcoliGM3D.CalcoloPuntiBordoSuperficie(PuntiSupTopoInferiore);


                //Per disegnare le linee di collegamento tra le due superfici 
                // devono avere gli stessi numero di punti!!!
                CalcoliGM3D.DisegnoSupLateraleFalda(Punti_Bordo_Superiore, Punti_Bordo_Inferiore, mesh_Sup_Falda);

                //Mi preparo la mesh inferiore
                Mesh mesh_Sup_Falda_Inferiore = Utility.Triangulate(PuntiSupTopoInferiore, Mesh.natureType.Plain);

                // After the walls, the bottom triangulation is merged into the same mesh, so one
                // entity carries top, sides and bottom; the earlier Remove call means fewer than
                // three points leaves the model without this mesh.
                mesh_Sup_Falda.MergeWith(mesh_Sup_Falda_Inferiore, true, true);

                //Ri-aggiungo la superficie aggiornata
                if (mesh_Sup_Falda != null)
                {
                    // The rebuilt mesh goes on Layer_SupFalda with ColoreFalda, which is one of
                    // the layers Trasparenza_ON and Trasparenza_OFF skip.
                    Form_GM3D.model.Entities.Add(mesh_Sup_Falda, Layer_SupFalda, ColoreFalda);
                }

                else
                {

                    Form_GM3D.model.Entities.Remove(mesh_Sup_Falda);

                }

                // The redraw is requested only inside the branch that rebuilds the mesh.
                Form_GM3D.model.Invalidate();
            }
        }

        //Prepara le linee di collegamento della falda
        public static void DisegnoSupLateraleFalda(List<Point3D> Lista_PuntiBordo_Sup, List<Point3D> Lista_PuntiBordo_Inf, Mesh m)
        {
            // Builds one closed four-line loop per boundary index, joining boundary point p and
            // p+1 of the upper list with the same indices of the lower list. Each loop is turned
            // into a planar region mesh and merged into m. The lists are paired by index, so both
            // must follow the outline in the same order and the lower list needs at least as many
            // points as the upper one.
            List<List<Line>> LISTE_CURVE_COMPOSITE = new List<List<Line>>();

            for (int p = 0; p < Lista_PuntiBordo_Sup.Count; p++)
            {

                List<Line> lc = new List<Line>();

                // All indices except the last pair with the next index; the last pairs with index
                // 0 so the ring of walls closes.
                if (p < Lista_PuntiBordo_Sup.Count - 1)
                {

                    // The loop runs lower p, upper p, upper p+1, lower p+1 and back to lower p,
                    // forming a vertical quadrilateral whose four lines meet end to end as
                    // CompositeCurve needs.
                    Line l1 = new Line(Lista_PuntiBordo_Inf[p].X, Lista_PuntiBordo_Inf[p].Y, Lista_PuntiBordo_Inf[p].Z,
                                        Lista_PuntiBordo_Sup[p].X, Lista_PuntiBordo_Sup[p].Y, Lista_PuntiBordo_Sup[p].Z);

                    lc.Add(l1);

                    Line l2 = new Line(Lista_PuntiBordo_Sup[p].X, Lista_PuntiBordo_Sup[p].Y, Lista_PuntiBordo_Sup[p].Z,
                                        Lista_PuntiBordo_Sup[p + 1].X, Lista_PuntiBordo_Sup[p + 1].Y, Lista_PuntiBordo_Sup[p + 1].Z);

                    lc.Add(l2);

                    Line l3 = new Line(Lista_PuntiBordo_Sup[p + 1].X, Lista_PuntiBordo_Sup[p + 1].Y, Lista_PuntiBordo_Sup[p + 1].Z,
                                        Lista_PuntiBordo_Inf[p + 1].X, Lista_PuntiBordo_Inf[p + 1].Y, Lista_PuntiBordo_Inf[p + 1].Z);

                    lc.Add(l3);

                    Line l4 = new Line(Lista_PuntiBordo_Inf[p + 1].X, Lista_PuntiBordo_Inf[p + 1].Y, Lista_PuntiBordo_Inf[p + 1].Z,
                                        Lista_PuntiBordo_Inf[p].X, Lista_PuntiBordo_Inf[p].Y, Lista_PuntiBordo_Inf[p].Z);

                    lc.Add(l4);

                    LISTE_CURVE_COMPOSITE.Add(lc);

                }
                else
                {

                    // Example with four boundary points: the quads span (0,1), (1,2), (2,3) and,
                    // in this branch, (3,0).
                    Line l1_fine = new Line(Lista_PuntiBordo_Inf[p].X, Lista_PuntiBordo_Inf[p].Y, Lista_PuntiBordo_Inf[p].Z,
                                        Lista_PuntiBordo_Sup[p].X, Lista_PuntiBordo_Sup[p].Y, Lista_PuntiBordo_Sup[p].Z);

                    lc.Add(l1_fine);

                    Line l2_fine = new Line(Lista_PuntiBordo_Sup[p].X, Lista_PuntiBordo_Sup[p].Y, Lista_PuntiBordo_Sup[p].Z,
                                        Lista_PuntiBordo_Sup[0].X, Lista_PuntiBordo_Sup[0].Y, Lista_PuntiBordo_Sup[0].Z);

                    lc.Add(l2_fine);

                    Line l3_fine = new Line(Lista_PuntiBordo_Sup[0].X, Lista_PuntiBordo_Sup[0].Y, Lista_PuntiBordo_Sup[0].Z,
                                        Lista_PuntiBordo_Inf[0].X, Lista_PuntiBordo_Inf[0].Y, Lista_PuntiBordo_Inf[0].Z);

                    lc.Add(l3_fine);

                    Line l4_fine = new Line(Lista_PuntiBordo_Inf[0].X, Lista_PuntiBordo_Inf[0].Y, Lista_PuntiBordo_Inf[0].Z,
                                        Lista_PuntiBordo_Inf[p].X, Lista_PuntiBordo_Inf[p].Y, Lista_PuntiBordo_Inf[p].Z);

                    lc.Add(l4_fine);

                    LISTE_CURVE_COMPOSITE.Add(lc);

                }

            }

            // LISTE_CURVE_COMPOSITE has exactly one entry per upper boundary point, so this index
            // matches the first loop; an empty upper list builds no walls.
            for (int index = 0; index < Lista_PuntiBordo_Sup.Count; index++)
            {

                CompositeCurve curveComposita = new CompositeCurve(LISTE_CURVE_COMPOSITE[index]);

                //Creo una regione
                Region regions = new Region(curveComposita);

                // Each closed loop becomes a Region and is meshed as a plain mesh before being
                // merged into the caller's mesh.
                Mesh m_next = regions.ConvertToMesh(0, Mesh.natureType.Plain);
                
                m.MergeWith(m_next, true, true);

            }


        }

        /// <summary>
        /// Removes from Punti, and from Note at the same indices, every entry equal (by Point3D ==)
        /// to any point in PuntiDaRimuovere. Note must be at least as long as Punti. Both lists are
        /// refilled in place, so callers holding them see the result. Punti3D is then rebuilt with
        /// one new Punto per kept point, and their entities replace the old ones on Layer_Punti.
        /// </summary>
        public static void RimuoviPuntiSuperficieENote(List<Point3D> PuntiDaRimuovere, List<Point3D> Punti, List<string> Note, List<Punto> Punti3D)
        {
            List<Point3D> PuntiDaTenere = new List<Point3D>();
            List<string> NoteDaTenere = new List<string>();             // notes da tenere
            List<Punto> Punti3DNuovi = new List<Punto>();

            //Mi scorro tutti i punti e tolgo quelli che non mi servono
            for (int i = 0; i < Punti.Count; i++)
            {

                //Se non ci sono punti da rimuovere tengo tutti i punti
                if (PuntiDaRimuovere.Count == 0)
                {

                    // With nothing to remove, the inner loop below does not run, so this branch
                    // alone keeps every point and note.
                    PuntiDaTenere.Add(Punti[i]);
                    NoteDaTenere.Add(Note[i]);

                }

                // A point is kept only if the loop reaches the last removal candidate without a
                // match. Example: Punti [A, B, C] with PuntiDaRimuovere [B] keeps [A, C] and their
                // notes, and every repeated copy of B is dropped as well.
                for (int j = 0; j < PuntiDaRimuovere.Count; j++)
                {
                    //SE trova il punto esco e cerca di nuovo
                    if (Punti[i] == PuntiDaRimuovere[j])
                    {

                        break;

                    }

                    //se arriva alla fine aggiunge punti e note che servono
                    if (j == PuntiDaRimuovere.Count - 1)
                    {

                        PuntiDaTenere.Add(Punti[i]);
                        NoteDaTenere.Add(Note[i]);

                    }

                }

            }

            // Clearing and refilling keeps the caller's list object instead of replacing it.
            Punti.Clear();
            // salva solo i punti da tenere
            Punti.AddRange(PuntiDaTenere);

            Note.Clear();
            // salva solo le note da tenere
            Note.AddRange(NoteDaTenere);



            // New point objects are made from the kept coordinates only, so Punti3D afterwards
            // matches Punti one to one whatever it held before.
            for (int k = 0; k < Punti.Count; k++)
            {
                // solo punti da tenere
                Punto P = new Punto();
                P.Posizione = Punti[k];
                P.DisegnaPunto(Punti[k]);
                Punti3DNuovi.Add(P);         //  li aggiunge al nuovo
            }

            // The old point objects leave the model with the list, and the new ones join it.
            for (int k = 0; k < Punti3D.Count; k++)
            {
                // Every old entity is taken out of the model before the list is cleared, so no
                // stale point stays drawn.
                Form_GM3D.model.Entities.Remove(Punti3D[k].Punto_Superficie);
            }
            Punti3D.Clear();
            Punti3D.AddRange(Punti3DNuovi);
            for (int k = 0; k < Punti3D.Count; k++)
            {
                Form_GM3D.model.Entities.Add(Punti3D[k].Punto_Superficie, Layer_Punti);
            }


        }

        /// <summary>
        /// Each survey's point P is appended to the topographic points with its CodiceSondaggio as
        /// note, unless List.Contains already finds an equal point, in which case the existing
        /// point and note stay. Points and notes are added together so their indices stay aligned,
        /// and RimuoviPuntiDuplicati runs once after the loop.
        /// </summary>
        public static void AggiungiPuntiSondaggiAllaSuperficieTopografica()
        {

            for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; ++i)

            {

                if (!CalcoliGM3D.Lista_Punti_SupTopografica.Contains(Lista_Sondaggi[i].P))

                {

                    CalcoliGM3D.Lista_Punti_SupTopografica.Add(CalcoliGM3D.Lista_Sondaggi[i].P);
                    CalcoliGM3D.Lista_Note_Punti_SupTopografica.Add(Lista_Sondaggi[i].CodiceSondaggio);  //  aggiunge nota

                }

            }
            RimuoviPuntiDuplicati();

        }


        /// <summary>
        /// Duplicates inside the incoming group are dropped first. A point already in
        /// Lista_Punti_SupTopografica is skipped, so its existing note stays, and each new point
        /// gets an empty note to keep the two lists aligned.
        /// </summary>
        public static void AggiungiGruppoDiPuntiAllaTopografia(List<Point3D> Punti)
        // inserisce gruppo di punti provenienti dal DXF in caso di conflitto ha la precedenza
        {
            // The reassignment affects only the local parameter; the caller's list is left as it
            // was.
            Punti = Punti.Distinct().ToList();
            for (int i = 0; i < Punti.Count; ++i)
            {
                if (!CalcoliGM3D.Lista_Punti_SupTopografica.Contains(Punti[i]))

                {
                    CalcoliGM3D.Lista_Punti_SupTopografica.Add(Punti[i]);
                    CalcoliGM3D.Lista_Note_Punti_SupTopografica.Add("");  // aggiunge nota vuota perchè non c'è
                }
            }
            RimuoviPuntiDuplicati();
        }

        #endregion "Metodi Pubblici"



    }
}
