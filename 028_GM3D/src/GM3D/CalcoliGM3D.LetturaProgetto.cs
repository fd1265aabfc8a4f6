/*
 * Loads a saved .gm3d project text file into the static model state of CalcoliGM3D and into the
 * main form. A path comes from a file dialog or from a caller. ApriFile_gm3d clears the scene,
 * reads all lines, swaps decimal separators and removes the optional "GM3D"/version header, then
 * picks the geometric-model or the manual-model reader from the first remaining line. Both readers
 * first scan the whole list once to record where the value line of each keyword label sits, read
 * counts there, and then search the list again for numbered labels such as "Sondaggio1" or
 * "Strato2", passing each block to drawing routines. Many steps sit in empty catch blocks, so a
 * block that throws is skipped and loading goes on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Newtonsoft.Json;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// An empty Percorso, which both dialog helpers return on cancel, returns before any state
        /// changes. The recent list, the save path and the cleared scene are all updated before the
        /// file is read, so a file with no lines leaves an empty model and an unchanged form title.
        /// </summary>
        public static void ApriFile_gm3d(string Percorso, Form_GM3D fGm3d)
        {
            if (Percorso.Length == 0) return;

            Form_GM3D.AggiungiRecente(Percorso);
            Class_DatiGenerali.PercorsoDiSalvataggio = Percorso;

            CancellaTutto();

            // Coordinate mode is reset to plain XYZ with no axis translation before any block is
            // read.
            TraslazioneAssi = false;
            Coordinate_XYZ = true;
            Coordinate_NEZ = false;
            Coordinate_LLE = false;

            List<string> ListaTesto = new List<string>();

            string[] righeTesto = System.IO.File.ReadAllLines(Percorso);

            for (int i = 0; i < righeTesto.Length; i++)
            {
                // The separator swap runs on every line but a file path, labels included, so a
                // label containing "." or "," would no longer match its expected text.
                if (righeTesto[i].IndexOfAny(new[] { '\\', '/' }) >= 0)
                {
                    // A file path (texture, raster, structure) keeps its dots and commas.
                }
                else if (SeparatoreDecimale == true)
                {
                    righeTesto[i] = righeTesto[i].Replace(",", ".");
                }
                else
                {
                    // The opposite swap: "12.5;3.0" becomes "12,5;3,0".
                    righeTesto[i] = righeTesto[i].Replace(".", ",");
                }
                ListaTesto.Add(righeTesto[i]);
            }
            if (ListaTesto.Count == 0) return;

            int Index_VersioneGM3D = -1;
            // Header layout is "GM3D" on the first line and an integer version on the second. For
            // "GM3D", "5", "ModelloGeometrico" the version is 5 and two lines are removed, leaving
            // "ModelloGeometrico" at index 0. Without the header the version stays -1 and no line
            // is removed.
            if (ListaTesto[0] == "GM3D")
            {
                int.TryParse(ListaTesto[1], out Index_VersioneGM3D);
            }

            // If the second line does not parse, TryParse leaves 0, the header stays,
            // ListaTesto[0] is still "GM3D", and neither reader below runs.
            if (Index_VersioneGM3D > 0)
            {
                ListaTesto.RemoveAt(0);
                ListaTesto.RemoveAt(0);
            }

            // Any other first line loads nothing but still sets the form title.
            if (ListaTesto[0] == "ModelloGeometrico")
            {
                RiempiListeDaFileDiTesto_ModelloGeometrico(ListaTesto, Index_VersioneGM3D);
            }
            else if (ListaTesto[0] == "ModelloManuale")
            {
                RiempiListeDaFileDiTesto_ModelloManuale(ListaTesto, Index_VersioneGM3D);
            }

            string productName = Application.ProductName;
            // The title shows the product name and the path just stored in Class_DatiGenerali.
            fGm3d.Text = productName + " - " + Class_DatiGenerali.PercorsoDiSalvataggio;
        }

        public static void Apri(Form_GM3D fGm3d)
        {
            // The dialog result goes straight in; cancelling gives "" and ApriFile_gm3d returns at
            // once.
            ApriFile_gm3d(LeggiFileTXT(), fGm3d);
        }

        public static void Apri_CartellaEsempi(Form_GM3D fGm3d)
        {
            // Same as Apri, but the dialog opens in the examples folder.
            ApriFile_gm3d(LeggiFileTXT_Esempi(), fGm3d);
        }

        public static void Apri_CartellaSondaggi()
        {
            // The folder is relative to the program's start folder.
            string folderPath = System.IO.Path.Combine(Application.StartupPath, "rels\\GM3D\\file_input\\Esempi_Stratigrafie\\Sondaggi\\");

            // The "explore" verb with UseShellExecute makes the shell open the folder in its file
            // browser instead of running a program.
            var startInfo = new ProcessStartInfo(folderPath)
            {
                Verb = "explore",
                UseShellExecute = true
            };
            Process.Start(startInfo);
        }

        /// <summary>
        /// Returns the chosen .gm3d path, or "" when the dialog is not confirmed with OK.
        /// </summary>
        public static string LeggiFileTXT_Esempi()
        {
            List<string> righeTesto = new List<string>();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "File di testo (*.gm3d)|*.gm3d";
                openFileDialog.InitialDirectory = System.IO.Path.Combine(Application.StartupPath, "rels\\GM3D\\file_input\\Esempi_Stratigrafie");
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return openFileDialog.FileName;
                }
            }

            return "";
        }

        public static void ApriFileDaGeodropBox(string Percorso, Form_GM3D fGm3d)
        {
            ApriFile_gm3d(Percorso, fGm3d);
        }


        /// <summary>
        /// Same as LeggiFileTXT_Esempi, with no initial directory set, so the dialog starts in its
        /// default folder.
        /// </summary>
        public static string LeggiFileTXT()
        {
            List<string> righeTesto = new List<string>();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "File di testo (*.gm3d)|*.gm3d";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return openFileDialog.FileName;
                }
            }
            return "";
        }

        /// <summary>
        /// Expects ListaTesto[0] to be "ModelloGeometrico", so any label found has index 1 or more
        /// and 0 in the I_ variables means "label absent". Structures, sections and rasters are
        /// optional; boreholes and layers are read with no such check.
        /// </summary>
        private static void RiempiListeDaFileDiTesto_ModelloGeometrico(List<string> ListaTesto, int numVersione)
        {
            Form_GM3D.model.Cursor = Cursors.WaitCursor;

            string line = "";

            int I_Terreno3D = 0;
            int I_Falda3D = 0;
            int I_NumStrati = 0;
            int I_NumStrutture = 0;
            int I_NumSondaggi_primadiNumStrati = 0;
            int I_NumSezioni = 0;
            int I_NumSezioniManuali = 0;
            int Index_InizioClasseSezioni = 0;
            int I_Trasparenza = 0;

            int I_NumRaster = 0;



            // One pass records, for each label, the index of its value line: label + 1, or label +
            // 2 for Terreno3D and Falda3D, so one line after those labels is skipped. A label that
            // occurs twice keeps its last position. Here the structure count is taken from the
            // line right after "Struttura1".
            for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
            {
                line = ListaTesto[Linea];
                switch (line)
                {
                    case "NumeroSondaggi":
                        I_NumSondaggi_primadiNumStrati = Linea + 1;
                        break;
                    case "Terreno3D":
                        I_Terreno3D = Linea + 2;
                        break;
                    case "Falda3D":
                        I_Falda3D = Linea + 2;
                        break;
                    case "ColoreMesh":
                        I_Trasparenza = Linea + 1;
                        break;
                    case "NumeroSezioni":
                        I_NumSezioni = Linea + 1;
                        break;
                    case "NumeroSezioniManuali":
                        I_NumSezioniManuali = Linea + 1;
                        break;
                    case "InizioClasseSezioni":
                        Index_InizioClasseSezioni = Linea + 1;
                        break;
                    case "Struttura1":
                        I_NumStrutture = Linea + 1;
                        break;
                    case "NumeroStrati":
                        I_NumStrati = Linea + 1;
                        break;
                    case "NumeroImmaginiRaster":
                        I_NumRaster = Linea + 1;
                        break;
                }
            }

            // "NumeroSondaggi" is read with no presence check, so the file is expected to carry
            // it.
            int NumSondaggi_primadiclasse = System.Convert.ToInt32(ListaTesto[I_NumSondaggi_primadiNumStrati]);

            if (NumSondaggi_primadiclasse > 0)
            {

                // When Attivazione() returns false, at most four boreholes are read; a count of 7
                // becomes 4 and Sondaggio5 to Sondaggio7 are ignored.
                if (Attivazione()==false)
                {
                    if (NumSondaggi_primadiclasse > 4) NumSondaggi_primadiclasse = 4;
                }

                for (int NumSondaggi = 0; NumSondaggi < NumSondaggi_primadiclasse; NumSondaggi++)
                {
                    string Label_Sondaggi = "Sondaggio" + (NumSondaggi + 1).ToString();
                    // Each borehole rescans the whole list, and the match is exact, so
                    // "Sondaggio1" does not match "Sondaggio10". Every line equal to the label
                    // triggers a draw, with its data starting two lines below the label.
                    for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
                    {
                        if (ListaTesto[Linea] == Label_Sondaggi)
                        {
                            DisegnoSondaggio_Importato(ListaTesto, Linea +2, false);
                        }
                    }
                }
                // The topographic colour defaults to the first layer colour of the first borehole.
                // When "ColoreMesh" exists its value is parsed as a double, truncated to int and
                // read by Color.FromArgb as packed ARGB; for example -16777216 is 0xFF000000,
                // opaque black.
                Colore_Sup_Topografica = Lista_Sondaggi[0].List_ColoreStrato[0];

                if (I_Trasparenza > 0)
                {
                    Colore_Sup_Topografica = Color.FromArgb((int)(Convert.ToDouble(ListaTesto[I_Trasparenza])));
                }
            }

            // Terrain and groundwater meshes are optional; an exception inside either drawing call
            // is swallowed and loading moves on.
            if (I_Terreno3D > 0)
            {
                try
                {
                DisegnaMeshSuperficieTopografica(ListaTesto, I_Terreno3D);
                }
                catch
                {

                }
            }

            if (I_Falda3D>0)
            {             
                try
                {
                DisegnaMeshFalda(ListaTesto, I_Falda3D);
                }
                catch
                {

                }
            }

            // Like the borehole count, "NumeroStrati" is read with no presence check.
            int num_strati = System.Convert.ToInt32(ListaTesto[I_NumStrati]);

            if (num_strati > 0)
            {

                // With Attivazione() false, at most four layers are read.
                if (Attivazione()==false)
                {
                    if (num_strati > 4) num_strati = 4;
                }

                // Counts matching label lines, not distinct layers. StratiCreati is true only when
                // that count equals the capped num_strati; with num_strati 3 and only Strato1 and
                // Strato2 present, the count is 2 and StratiCreati is false.
                int numeroStratiDisegnati = 0;
                for (int NumeroStrati = 0; NumeroStrati < num_strati; NumeroStrati++)
                {
                    string Label_Strati = "Strato" + (NumeroStrati + 1).ToString();
                    for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
                    {
                        if (ListaTesto[Linea] == Label_Strati)
                        {
                            DisegnoStrato_Importato(ListaTesto, Linea + 2, NumeroStrati + 1);
                            numeroStratiDisegnati += 1;
                        }
                    }
                }

                if (numeroStratiDisegnati == num_strati) StratiCreati = true;
                else
                {
                    StratiCreati = false;
                }
            }
            // Runs after boreholes and layers are loaded, because it compares Lista_Strato with
            // each borehole's layer list.
            ImpostaTextureSondaggiImportatiDatxt();

            try
            {

            // Manual sections are loaded and drawn only when "NumeroSezioniManuali" exists; an
            // exception in either step is swallowed.
            if (I_NumSezioniManuali > 0)
            {
                CaricaSezioniManualiDaTesto(I_NumSezioniManuali, Index_InizioClasseSezioni, ListaTesto);
                DisegnaSezioniManuali();
            }
            }
            catch
            {

            }

            // The structure count stays 0, and no structure is read, when "Struttura1" is absent;
            // with Attivazione() false any larger count becomes 1.
            int Index_NumStructureList = 0;
            if (I_NumStrutture > 0)
            {
                Index_NumStructureList = System.Convert.ToInt32(ListaTesto[I_NumStrutture]);
            }
            if (Index_NumStructureList > 0)
            {

                if (Attivazione()==false)
                {
                    if (Index_NumStructureList > 1) Index_NumStructureList = 1;
                }

                LeggiStrutture(ListaTesto, numVersione, Index_NumStructureList, I_NumStrutture);
            }

            // SalvaRaster_Modificato receives 0 when "NumeroImmaginiRaster" is absent.
            SalvaRaster_Modificato(ListaTesto, I_NumRaster);
            Mostra3D_2();

            LeggiSezioni(ListaTesto, I_NumSezioni);


            // The ColoreMesh value is applied again, this time to the terrain mesh entity itself,
            // after Mostra3D_2 and the section reading.
            if (I_Trasparenza > 0)
            {
                mesh_Sup_Topografica.Color = Color.FromArgb((int)(Convert.ToDouble(ListaTesto[I_Trasparenza])));
            }
            // The progress bar, zoom and cursor are reset only when no exception escaped the
            // earlier steps.
            Form_GM3D.progressBar.Value = 0;
            Form_GM3D.model.ZoomFit();
            Form_GM3D.model.Cursor = Cursors.Default;
        }

        /// <summary>
        /// NumSezioni is the index of the count line, and 0 means the label is absent. Relative to
        /// a "SezioneN" label: +1 is the name, +4 the face count, and +7 to +9 are three "x;y;z"
        /// points. Each "SezioneNFacciaM" face has an ARGB int at +1, then segment lines from +4 up
        /// to "MaterialeSEZIONE", whose material name is two lines below that marker.
        /// </summary>
        private static void LeggiSezioni(List<string> ListaTesto,int NumSezioni)
        {
            if (NumSezioni == 0) return;

            int NumeroSezioni = Convert.ToInt32(ListaTesto[NumSezioni]);          
            for (int IndiceSezione = 0; IndiceSezione < NumeroSezioni; IndiceSezione++)
            {
                // A Sezione is added for every counted index, even when its label is never found;
                // it then keeps its default fields.
                Sezione classe_Sezione = new Sezione();
                // The search starts at the count line and does not stop at the first match, so
                // every line equal to the label is processed into the same object.
                for (int Index = NumSezioni; Index < ListaTesto.Count; Index++)
                {
                    string lbl_NumeroSezione = "Sezione" + (IndiceSezione + 1).ToString();
                    if (ListaTesto[Index] == lbl_NumeroSezione)
                    {
                        classe_Sezione.NomeSezione = ListaTesto[Index + 1];
                        int numfacce = Convert.ToInt32(ListaTesto[Index + 4]);
                        string[] Token_punto1 = ListaTesto[Index + 7].Split(';');
                        Point3D p1 = new Point3D(Convert.ToDouble(Token_punto1[0]), Convert.ToDouble(Token_punto1[1]), Convert.ToDouble(Token_punto1[2]));

                        string[] Token_punto2 = ListaTesto[Index + 8].Split(';');
                        Point3D p2 = new Point3D(Convert.ToDouble(Token_punto2[0]), Convert.ToDouble(Token_punto2[1]), Convert.ToDouble(Token_punto2[2]));

                        string[] Token_punto3 = ListaTesto[Index + 9].Split(';');
                        Point3D p3 = new Point3D(Convert.ToDouble(Token_punto3[0]), Convert.ToDouble(Token_punto3[1]), Convert.ToDouble(Token_punto3[2]));

                        // The plane passes through the three stored points; the frame drawn on
                        // screen uses only p1 and p2.
                        classe_Sezione.PianodellaSezione = new Plane(p1, p2, p3);

                        classe_Sezione.p1 = p1;
                        classe_Sezione.p2 = p2;
                        classe_Sezione.p3 = p3;
                        DisegnaRiquadroPiano(p1, p2);

                        classe_Sezione.VettorePianoSezione = new Vector3D(p1, p2);
                        classe_Sezione.VettorePerpendicolare = new Vector3D(p1, p2, p3);
                        for (int FaccInSez = 0; FaccInSez < numfacce; FaccInSez++)
                        {
                            // The face search starts at the section's own label, so faces are
                            // expected below it. The exact match keeps "Sezione1Faccia1" apart
                            // from "Sezione1Faccia10".
                            for (int IndexFaccia = Index; IndexFaccia < ListaTesto.Count; IndexFaccia++)
                            {
                                string lbl_NumeroStratoSezione = "Sezione" + (IndiceSezione + 1).ToString() + "Faccia" + (FaccInSez + 1).ToString();
                                if (ListaTesto[IndexFaccia] == lbl_NumeroStratoSezione)
                                {
                                    // A colour line that is not an integer leaves 0, which
                                    // Color.FromArgb turns into fully transparent black.
                                    int.TryParse(ListaTesto[IndexFaccia + 1], out int Colore_REGB);
                                    classe_Sezione.Colorestrato.Add(Color.FromArgb(Colore_REGB));
                                    List<devDept.Eyeshot.Entities.Line> ListaLinee_Sezione = new List<devDept.Eyeshot.Entities.Line>();
                                    int I_Materiale = 0;
                                    // Reading starts three lines below the face colour and ends at
                                    // the first "MaterialeSEZIONE" marker.
                                    for (int IndexLinee = IndexFaccia + 4; IndexLinee < ListaTesto.Count; IndexLinee++)
                                    {
                                        if (ListaTesto[IndexLinee] == "MaterialeSEZIONE")
                                        {
                                            I_Materiale = IndexLinee + 2;
                                            break;
                                        }
                                        else
                                        {
                                            // Each segment line holds six tokens; "0;0;0;10;0;0"
                                            // gives a line from (0,0,0) to (10,0,0).
                                            string[] Token_punteggi = ListaTesto[IndexLinee].Split(';');
                                            Point3D pA = new Point3D(Convert.ToDouble(Token_punteggi[0]), Convert.ToDouble(Token_punteggi[1]), Convert.ToDouble(Token_punteggi[2]));
                                            Point3D pB = new Point3D(Convert.ToDouble(Token_punteggi[3]), Convert.ToDouble(Token_punteggi[4]), Convert.ToDouble(Token_punteggi[5]));
                                            devDept.Eyeshot.Entities.Line Linea_Sezione = new devDept.Eyeshot.Entities.Line(pA, pB);
                                            ListaLinee_Sezione.Add(Linea_Sezione);
                                        }
                                    }
                                    classe_Sezione.Lista_Faccia.Add(ListaLinee_Sezione);
                                    // The material name is added even for a face with no segments,
                                    // while a region and its mesh are added only when there is at
                                    // least one segment, so Lista_Faccia and Lista_SezioneStrato
                                    // can differ in length.
                                    classe_Sezione.Lista_Nomi_MaterialeStrato.Add(ListaTesto[I_Materiale]);
                                    classe_Sezione.SezioneTagliaIlSolido = true;

                                    if (ListaLinee_Sezione.Count > 0)
                                    {
                                        // The segments are joined in file order into one composite
                                        // curve. The region built from it is stored both as a
                                        // region and as a mesh.
                                        CompositeCurve cc = new CompositeCurve(ListaLinee_Sezione);
                                        devDept.Eyeshot.Entities.Region BlocchetoDifacciata = new devDept.Eyeshot.Entities.Region();
                                        BlocchetoDifacciata = new devDept.Eyeshot.Entities.Region(cc);
                                        classe_Sezione.Lista_SezioneStrato.Add(BlocchetoDifacciata);
                                        classe_Sezione.Lista_SezioneStrato_entity.Add(BlocchetoDifacciata.ConvertToMesh());
                                    }
                                }
                            }
                        }
                    }
                }

                List_Sezioni.Add(classe_Sezione);
                // The section tree node and its "show all" child are added only once, for the
                // first section read.
                if (!Form_GM3D.treeView.Nodes.Contains(Nodo_Sezioni))
                {
                    Form_GM3D.treeView.Nodes.Add(Nodo_Sezioni);

                    // Aggiungi il nodo per mostrare tutte le sezioni
                    Nodo_Sezioni.Nodes.Add(Nodo_MostraTutte);
                }



                // The layer name uses the 1-based count of List_Sezioni, so the third entry gives
                // "Layer_NomeSezione_3".
                string nomeLayer = "Layer_NomeSezione_" + (List_Sezioni.Count).ToString();
                Lista_Nomi_LayerSezioni.Add(nomeLayer);
                Form_GM3D.model.Layers.Add(Lista_Nomi_LayerSezioni.Last());

                // Nodo_Sezioni_txt is the node key, the section name its text, and 19 its image
                // index for both the normal and the selected state.
                Nodo_Sezioni.Nodes.Add(Nodo_Sezioni_txt, classe_Sezione.NomeSezione, 19, 19);

                // Espande tutti i nodi nel TreeView
                Nodo_Sezioni.ExpandAll();

                // The section-plane layer is turned off again after each section is added.
                Form_GM3D.model.Layers.TurnOff(Layer_PianiSezioni);
            }
        }


        /// <summary>
        /// controllo delle texture        
        /// </summary>

        public static void ImpostaTextureSondaggiImportatiDatxt()
        {
            // Rebuilds the texture lists first. The model's layer k in Lista_Strato is then
            // compared with layer k of each borehole by type name; when they match and the model
            // layer has no colour (Color.Empty), its bitmap, material name and material are copied
            // into that borehole at index k.
            RiempiListeTexture();

            for (int StratoCorrente = 0; StratoCorrente < Lista_Strato.Count; StratoCorrente++)
            {
                string Nome_Strato = Lista_Strato[StratoCorrente].TipoStrato.ToString();
                for (int Sondaggio = 0; Sondaggio < Lista_Sondaggi.Count; Sondaggio++)
                {
                    try
                    {
                        // Matching is by position, so a borehole with fewer layers is skipped for
                        // the higher indexes.
                        if (StratoCorrente <= Lista_Sondaggi[Sondaggio].List_TipoStrato.Count - 1)
                        {
                            string s = Lista_Sondaggi[Sondaggio].List_TipoStrato[StratoCorrente].ToString();
                            if (Nome_Strato == s && Lista_Strato[StratoCorrente].ColoreStrato == Color.Empty)
                            {
                                Bitmap BitmapMateriale = (Bitmap)Image.FromFile(Lista_Strato[StratoCorrente].NomeMaterialeStrato.Replace(@"file://",""));
                                U.Replace_List_Bitmap(Lista_Sondaggi[Sondaggio].List_MaterialeStrato_Bitmap, StratoCorrente, BitmapMateriale);
                                U.Replace_ListString(Lista_Sondaggi[Sondaggio].List_Nomi_MaterialeStrato, StratoCorrente, Lista_Strato[StratoCorrente].NomeMaterialeStrato);
                                U.Replace_ListMaterial(Lista_Sondaggi[Sondaggio].List_MaterialeStrato, StratoCorrente, Lista_Strato[StratoCorrente].MaterialeStrato);
                                // The borehole layer is marked as not using the texture-type flag,
                                // and its colour is cleared to Color.Empty.
                                U.Replace_ListBool(Lista_Sondaggi[Sondaggio].List_TipoDiTexture, StratoCorrente, false);
                                U.Replace_List_Color(Lista_Sondaggi[Sondaggio].List_ColoreStrato, StratoCorrente, Color.Empty);
                            }
                            // Runs for every in-range pair, matched or not, so each borehole is
                            // recoloured once per model layer.
                            CambioColoreATuttiGliStrati(Lista_Sondaggi[Sondaggio]);
                        }
                    }
                    catch
                    {

                    }
                }
            }
            // Borehole dimensions are updated once, after all pairs are done.
            AggiornaDimensioniSondaggio();
        }

        /// <summary>
        /// Works like the geometric reader, but the structure count follows "NumeroStrutture", and
        /// boreholes and layers have no Attivazione cap. It also rebuilds layer surfaces and
        /// enables the 3D model generation before sections are read.
        /// </summary>
        private static void RiempiListeDaFileDiTesto_ModelloManuale(List<string> ListaTesto, int numVersione)
        {
            Form_GM3D.model.Cursor = Cursors.WaitCursor;

            string line = "";

            int I_NumSondaggi = 0;
            int I_Terreno3D = 0;
            int I_Falda3D = 0;
            int I_NumStrati = 0;
            int I_Struttura = 0;
            int I_NumSezioni = 0;
            int I_NumSezioniManuali = 0;
            int Index_InizioClasseSezioni = 0;


            int I_Trasparenza = 0;
			int I_NumRaster = 0;


            for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
            {
                line = ListaTesto[Linea];
                switch (line)
                {
                    case "NumeroSondaggi":
                        I_NumSondaggi = Linea + 1;
                        break;

                    case "Terreno3D":
                        I_Terreno3D = Linea + 2;
                        break;

                    case "Falda3D":
                        I_Falda3D = Linea + 2;
                        break;

                    case "NumeroStrutture":
                        I_Struttura = Linea + 1;
                        break;

                    case "NumeroStrati":
                        I_NumStrati = Linea + 1;
                        break;

                    case "NumeroSezioni":
                        I_NumSezioni = Linea + 1;
                        break;

                    case "NumeroSezioniManuali":
                        I_NumSezioniManuali = Linea + 1;
                        break;

                    case "InizioClasseSezioni":
                        Index_InizioClasseSezioni = Linea + 1;
                        break;

                    case "ColoreMesh":
                        I_Trasparenza = Linea + 1;
                        break;
                    case "NumeroImmaginiRaster":
                        I_NumRaster = Linea + 1;
                        break;
                }
            }


            // "NumeroSondaggi" is read with no presence check, as in the geometric reader.
            int NumSondaggi = System.Convert.ToInt32(ListaTesto[I_NumSondaggi]);

            if (NumSondaggi > 0)
            {
                for (int numS = 0; numS < NumSondaggi; numS++)
                {
                    string Label_Sondaggi = "Sondaggio" + (numS + 1);

                    for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
                    {
                        if (ListaTesto[Linea] == Label_Sondaggi)
                        {
                            DisegnoSondaggio_Importato(ListaTesto, Linea + 2, false);
                        }
                    }
                }
                // Same colour rule as the geometric reader: the first borehole's first layer
                // colour, overridden by "ColoreMesh".
                Colore_Sup_Topografica = Lista_Sondaggi[0].List_ColoreStrato[0];
                if (I_Trasparenza > 0)
                {
                    Colore_Sup_Topografica = Color.FromArgb((int)(Convert.ToDouble(ListaTesto[I_Trasparenza])));
                }
            }


            if (I_Terreno3D > 0)
            {
                try
                {
                    DisegnaMeshSuperficieTopografica(ListaTesto, I_Terreno3D);

                    // Runs only when the terrain draw did not throw; an exception in either step
                    // skips the rest of this block.
                    EliminaParetiVerticaliSuperficie(mesh_Sup_Topografica);

                }
                catch
                {

                }
            }

            if (I_Falda3D>0)
            {                  
                try
                {
                DisegnaMeshFalda(ListaTesto, I_Falda3D);
                }
                catch
                { 

                }
            }

            // The layer tree node is added before any layer is drawn.
            Form_GM3D.treeView.Nodes.Add(Nodo_Strati);
            int NumStrati = System.Convert.ToInt32(ListaTesto[I_NumStrati]);
            if (NumStrati > 0)
            {
                for (int numS = 0; numS < NumStrati; numS++)
                {
                    string Label_Strati = "Strato" + (numS + 1).ToString();

                    for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
                    {
                        if (ListaTesto[Linea] == Label_Strati)
                        {
                            // Unlike the geometric reader, this drawing call receives the label
                            // line itself, not the line two below.
                            DisegnoStrato_Importato_ModelloManuale(ListaTesto, Linea, numS + 1);
                        }
                    }
                }
                // StratiCreati_Manuale becomes true for any positive count, however many labels
                // were actually found.
                StratiCreati_Manuale = true;
            }

            ImpostaTextureSondaggiImportatiDatxt();
            // Copies the model layers, now carrying their textures, into Lista_Strati_MM.
            Lista_Strati_MM.AddRange(Lista_Strato);
            // Called without the presence check and outside a try block, so it receives 0 indexes
            // when the labels are absent.
            CaricaSezioniManualiDaTesto(I_NumSezioniManuali, Index_InizioClasseSezioni, ListaTesto);
            PercorsoTextureMancante();

            int Numero_Strutture = 0;
            if (I_Struttura > 0)
            {
                Numero_Strutture = System.Convert.ToInt32(ListaTesto[I_Struttura]);
            }
            if (Numero_Strutture > 0)
            {

                if (Attivazione()==false)
                {
                    // With Attivazione() false, any positive structure count becomes 1.
                    if (Numero_Strutture > 0) Numero_Strutture = 1;
                }

                LeggiStrutture(ListaTesto, numVersione, Numero_Strutture,I_Struttura);
            }

            // Here the manual sections are drawn after the structures, and the layer surfaces are
            // rebuilt before the sections are read; this reader does not call ZoomFit.
            DisegnaSezioniManuali();
            SalvaRaster_Modificato(ListaTesto, I_NumRaster);
            CancellaLayerSuperfici();
            CreaSuperficiDeglistrati();
            AbilitaBottoneGeneraModello3D();
            AccendiLayer_Modello3D();
            LeggiSezioni(ListaTesto, I_NumSezioni);

            Form_GM3D.progressBar.Value = 0;
            Form_GM3D.model.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each structure's fields are read at the offsets the first structure's have from the
        /// count line, moved by the distance of its label from "Struttura1"; only the first line
        /// matching its label is taken (its layer name is the same text).
        /// </summary>
        private static void LeggiStrutture(List<string> ListaTesto, int numVersione, int NumeroStrutture, int I_NumStrutture)
        {
            // One catch covers the whole loop, so an exception in one structure stops all the
            // later ones, while those already imported stay in the model.
            try
            {
                int Linea_Struttura1 = ListaTesto.IndexOf("Struttura1");
                for (int i = 0; i < NumeroStrutture; i++)
                {
                    string numero_struttura = "Struttura" + (i + 1).ToString();

                    for (int Linea = 0; Linea < ListaTesto.Count; Linea++)
                    {
                        if (ListaTesto[Linea] == numero_struttura)
                        {
                            // For example, with "Struttura1" at 100, the count line at 101 and
                            // "Struttura2" at 130, I_Struttura is 101 + 130 - 100 = 131, so its
                            // path is read at 136, root node at 139, type at 142 and offset point
                            // at 145.
                            int I_Struttura = I_NumStrutture + Linea - Linea_Struttura1;
                            string percorso_file = ListaTesto[I_Struttura + 5];
                            string Nodo_RootStruttura = ListaTesto[I_Struttura + 8];
                            string Tipo_Struttura = ListaTesto[I_Struttura + 11];
                            string[] Token_punto = ListaTesto[I_Struttura + 14].Split(';');
                            // The stored offset is negated; "10;20;5" becomes (-10,-20,-5).
                            Point3D p1 = new Point3D(-Convert.ToDouble(Token_punto[0]), -Convert.ToDouble(Token_punto[1]), -Convert.ToDouble(Token_punto[2]));
                            // A "$" in the stored path stands for "/" and is turned back.
                            percorso_file = percorso_file.Replace(@"$","/");

                            Struttura Classe_modello;
                            // Versions below 4, including -1 for a file with no header, import
                            // without a rotation. From version 4, a rotation string is at +17,
                            // matrix dimensions at +20 and matrix values at +21.
                            if (numVersione < 4)
                            {
                                Classe_modello = SpostaModelloImportato.ImportazioneModelloGenerico(percorso_file, p1, Nodo_RootStruttura, Tipo_Struttura, false);
                            }
                            else
                            {
                                string Matrice_Rotazione = ListaTesto[I_Struttura + 17];
                                if (string.IsNullOrWhiteSpace(Matrice_Rotazione))
                                {
                                    Classe_modello = SpostaModelloImportato.ImportazioneModelloGenerico(percorso_file, p1, Nodo_RootStruttura, Tipo_Struttura, false);
                                }
                                else
                                {
                                    Classe_modello = SpostaModelloImportato.ImportazioneModelloGenerico(percorso_file, Matrice_Rotazione, p1, Nodo_RootStruttura, Tipo_Struttura, false);
                                }
                                Matrice_Rotazione = ListaTesto[I_Struttura + 20];
                                string[] Token_numero = Matrice_Rotazione.Split(';');

                                // Dimensions "4;4" give a 4×4 matrix filled row by row from the 16
                                // tokens on the next line.
                                double[,] M = new double[Convert.ToInt32(Token_numero[0]), Convert.ToInt32(Token_numero[1])];
                                Matrice_Rotazione = ListaTesto[I_Struttura + 21];

                                Token_numero = Matrice_Rotazione.Split(';');
                                int cont = 0;
                                for (int rows = 0; rows < M.GetLength(0); rows++)
                                {
                                    for (int col = 0; col < M.GetLength(1); col++)
                                    {
                                        M[rows, col] = Convert.ToDouble(Token_numero[cont]);
                                        cont++;
                                    }
                                }
                                // The read matrix replaces the imported model's transformation
                                // matrix.
                                Classe_modello.Modello.Transformation.Matrix = M;
                            }
                            // Only the first line equal to the label is used for each structure.
                            break;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds every stored section piece of every manual section to the model on
        /// Layer_SezioniCostruiteManuale with its own colour.
        /// </summary>
        private static void DisegnaSezioniManuali()
        {
            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                for (int j = 0; j < Lista_SezioneManuale[i].List_obj_SezioneStrato.Count; j++)
                {
                    // A material is applied, with cubic texture mapping, only when the name is
                    // neither null nor empty; the entity is added in both cases.
                    if (Lista_SezioneManuale[i].List_obj_SezioneStrato[j].NomeMaterialeSezioneStrato != null && Lista_SezioneManuale[i].List_obj_SezioneStrato[j].NomeMaterialeSezioneStrato != "")
                        Lista_SezioneManuale[i].List_obj_SezioneStrato[j].SezioneStrato.ApplyMaterial(Lista_SezioneManuale[i].List_obj_SezioneStrato[j].NomeMaterialeSezioneStrato, devDept.Geometry.textureMappingType.Cubic);
                    Form_GM3D.model.Entities.Add(Lista_SezioneManuale[i].List_obj_SezioneStrato[j].SezioneStrato, Layer_SezioniCostruiteManuale, Lista_SezioneManuale[i].List_obj_SezioneStrato[j].ColoreSezioneStrato);
                }
            }
        }
    }
}
