using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using ClassLibrary_Stratigrafia3D;

namespace GM3D
{

    /// <summary>
    /// CalcoliGM3D
    /// </summary>
    public static partial class CalcoliGM3D
    {
        #region METODI OPERATIVI
        /// <summary>
        /// Separa strato inferiore
        /// </summary>
        /// <param name="vertici">Vertici</param>
        /// <returns>Indice del primo punto dello strato della falda inferiore</returns>
        /// <exception cref="Exception"></exception>
        private static int SeparaStratoInferiore(List<Point2D> vertici)
        {
            // SeparaStratoInferiore needs at least four vertices, because when a split is found
            // the comparison further down reads two points to the left of it.
            if (vertici.Count < 4)
            {
                throw new Exception("The vertices have to be at least 4.");
            }

            int idx_first_PtonFalda_of_inferior_Layer = -1;
            /* Cerco il primo punto dello strato della falda inferiore */
            for (int i = 1; i < vertici.Count; i++)
            {
                // The first point whose X drops below the previous one marks where the outline
                // turns back, and that is taken as the start of the lower aquifer layer. For
                // example, with X values 0, 5, 10, 8, 3 the split index is 3.
                if (vertici[i].X < vertici[i - 1].X)
                {
                    idx_first_PtonFalda_of_inferior_Layer = i;
                    break;
                }
            }


            // Index 0 is never assigned by the loop, so a value below 1 means X never decreased
            // and no lower layer exists.
            if (idx_first_PtonFalda_of_inferior_Layer < 1)
            {
                throw new Exception("Impossible to find the first point belong to the " +
                   "inferior layer of the aquifer.");
            }

            //  Nel caso ci sia un solo strato di falda solo uno strato di falda torna indice iniziale punto
            if (vertici.Count - (idx_first_PtonFalda_of_inferior_Layer + 1) < 2 || idx_first_PtonFalda_of_inferior_Layer < 2)
            {
                // Fewer than two points remain after the split index, or fewer than two precede
                // it, so the split point is returned as found, without weighing the neighbours.
                return idx_first_PtonFalda_of_inferior_Layer;
            }



            Point2D first_point_of_inferior_layer = vertici[idx_first_PtonFalda_of_inferior_Layer];
            Point2D point_at_left = vertici[idx_first_PtonFalda_of_inferior_Layer - 1];
            Point2D point_at_left_of_left = vertici[idx_first_PtonFalda_of_inferior_Layer - 2];
            // The vertical gap across the split is compared with the gap between the two points
            // before it. This decides which side the turning point belongs to.
            double distance_y = System.Math.Abs(point_at_left.Y - first_point_of_inferior_layer.Y);
            double distance_y1 = System.Math.Abs(point_at_left.Y - point_at_left_of_left.Y);

            if (distance_y < distance_y1)
            {
                // The split moves one point back when the gap across the split is the smaller one.
                // For example, with Y values 10, 2, 1 it moves back, because |2-1| = 1 is less
                // than |2-10| = 8.
                return idx_first_PtonFalda_of_inferior_Layer - 1;
            }
            else if (distance_y > distance_y1)
            {
                return idx_first_PtonFalda_of_inferior_Layer;
            }
            else
            {
                // Equal gaps resolve the same way as a smaller gap: the split moves one point
                // back.
                return idx_first_PtonFalda_of_inferior_Layer - 1;
            }
        }

        //------------------------------------------
        // SALVA EDP
        //------------------------------------------

        /// <summary>
        /// Salva Sondaggio file EDP
        /// </summary>
        /// <param name="tw">Il testo writer</param>
        /// <param name="S">Il sondaggio</param>
        public static void SalvaSondaggioEDP(TextWriter tw, Sondaggio S)
        {
            // Test types other than the two recognised ones are written with an empty type field
            // after EDP.
            string TIPO = "";
            if (S.TipoDiProva == "PENETROMETRICA") { TIPO = "CPT"; }
            if (S.TipoDiProva == "SONDAGGIO") { TIPO = "SONDAGGIO"; }

            tw.WriteLine("EDP;" + TIPO + ";");
            tw.WriteLine("PAS;" + S.Passo.ToString() + ";");
            tw.WriteLine("PRVNO;" + S.CodiceSondaggio + ";");
            tw.WriteLine("DES;" + S.Descrizione + ";");
            // X and Y are read through the Point2D view of the point and Z directly, giving three
            // values separated by semicolons.
            tw.WriteLine("EOS;" + ((Point2D)S.P).X.ToString() + ";" + ((Point2D)S.P).Y.ToString() + ";" + S.P.Z.ToString() + ";");
            tw.WriteLine("STA;");
            for (int i = 0; i < S.List_NCOLPI.Count; i++)
            {
                // One NSTA line is written for each blow count, before any layer data, in the same
                // order as the list.
                tw.WriteLine("NSTA;" + S.List_NCOLPI[i].ToString() + ";");
            }
            // The NSST count drives the layer loop, so every per-layer list must hold at least
            // NumeroStrati entries.
            tw.WriteLine("NSST;" + S.NumeroStrati.ToString() + ";");
            for (int i = 0; i < S.NumeroStrati; i++)
            {
                // The colour is saved as a signed ARGB integer, so the stored value can be
                // negative.
                Int32 col = S.List_ColoreStrato[i].ToArgb();
                string cod = col.ToString();
                tw.WriteLine("CST;" + cod);

                // Stored depths are negative. The file keeps the thickness of each layer rather
                // than its depth. For example, depths -2 and -5 are written as PST 2 and then PST
                // 3.
                if (i == 0) { tw.WriteLine("PST;" + (-S.List_ProfonditaStrato[i]).ToString() + ";"); }
                else { tw.WriteLine("PST;" + (-S.List_ProfonditaStrato[i] - (-S.List_ProfonditaStrato[i - 1])).ToString() + ";"); }

                // Each layer block is written as CST, PST, GST, then the parameter lines, in this
                // order.
                tw.WriteLine("GST;" + S.List_TipoStrato[i].ToString() + ";");

                // Parameter lines come from the lists only when the unit-weight list has an entry
                // for this layer. The other parameter lists are indexed without their own bounds
                // check.
                if (S.List_gammaterreno.Count > 0 && i < S.List_gammaterreno.Count)
                {
                    tw.WriteLine("GAD;" + S.List_gammaterreno[i].ToString());
                    tw.WriteLine("GSA;" + S.List_gammaterrenosaturo[i].ToString());
                    tw.WriteLine("ANG;" + S.List_Phiprimo[i].ToString());
                    // Only the PER line ends with a separator, both here and in the zero branch.
                    tw.WriteLine("PER;" + S.List_Cprimo[i].ToString() + ";");
                    tw.WriteLine("CUU;" + S.List_CoesioneNonDrenata[i].ToString());
                    tw.WriteLine("EDD;" + S.List_ModuloElastico[i].ToString());
                    tw.WriteLine("EDM;" + S.List_ModuloEdometrico[i].ToString());
                    tw.WriteLine("COP;" + S.List_nu[i].ToString());
                    // The VSM line is skipped when the shear-velocity list is empty. It is written
                    // with a zero when the layer falls in the zero branch.
                    if (S.List_Vs.Count > 0) tw.WriteLine("VSM;" + S.List_Vs[i].ToString());
                }
                else
                {
                    // Layers without parameters still get the full set of lines, all zero, so
                    // every layer block has the same line count.
                    tw.WriteLine("GAD;" + 0.ToString());
                    tw.WriteLine("GSA;" + 0.ToString());
                    tw.WriteLine("ANG;" + 0.ToString());
                    tw.WriteLine("PER;" + 0.ToString());
                    tw.WriteLine("CUU;" + 0.ToString());
                    tw.WriteLine("EDD;" + 0.ToString());
                    tw.WriteLine("EDM;" + 0.ToString());
                    tw.WriteLine("COP;" + 0.ToString());
                    tw.WriteLine("VSM;" + 0.ToString());
                }
            }
        }

        /// <summary>
        /// Salva una singola stratigrafia in formato edp
        /// </summary>
        public static void SalvaEDP()
        {
            // This method saves the borehole currently selected in the tree view, and suggests its
            // code as the file name.
            Sondaggio S = Lista_Sondaggi[IndiceSondaggioTreeView];
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Save EDP file";
            saveFileDialog1.Filter = "EDP files (*.edp)|*.edp";
            saveFileDialog1.FileName = S.CodiceSondaggio;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.RestoreDirectory = false;
            saveFileDialog1.ValidateNames = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // The using block disposes the writer, which flushes and closes the file even if
                // writing throws.
                using (TextWriter tw = new StreamWriter(saveFileDialog1.FileName))
                {
                    SalvaSondaggioEDP(tw, S);
                }
            }

        }

        /// <summary>
        /// Salva tutte le stratigrafie presenti in gm3d in formato edp
        /// </summary>
        public static void SalvaEDPGLOBAL()
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Save EDP file";
            saveFileDialog1.Filter = "EDP files (*.edp)|*.edp";
            saveFileDialog1.FileName = "EDP";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.RestoreDirectory = false;
            saveFileDialog1.ValidateNames = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // In the combined file each borehole is preceded by a "Stratigraphy;n;" header,
                // counted from 1. DividiFile_EDPGLOBAL splits on these headers.
                using (TextWriter tw = new StreamWriter(saveFileDialog1.FileName))
                {
                    for (int j = 0; j < Lista_Sondaggi.Count; j++)
                    {
                        tw.WriteLine("Stratigraphy" + ";" + (j + 1).ToString() + ";");
                        Sondaggio S = Lista_Sondaggi[j];
                        SalvaSondaggioEDP(tw, S);
                    }
                }
            }

        }


        //------------------------------------------
        // CONTROLLO FILE CORRETTO
        //------------------------------------------

        /// <summary>
        /// Verifica che il file letto tramite DragAndDrop sia di stratigrafie in formato edp
        /// </summary>
        /// <param name="e">Argomento dell'evento di DragAndDrop</param>
        /// <returns>Torna True se il file finale è.edp</returns>
        public static bool EstensioneFileEDP(DragEventArgs e)
        {
            bool file_edp = false;
            // Only the first dropped path is checked. The extension comparison is case-sensitive,
            // so ".EDP" is rejected.
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (Path.GetExtension(auPathsToImport[0]) == ".edp")
            {
                file_edp = true;
            }
            return file_edp;
        }

        /// <summary>
        /// Verifica che il file letto tramite DragAndDrop sia un file globale di stratigrafie in formato edp
        /// </summary>
        /// <param name="e">Argomento dell'evento di DragAndDrop</param>
        /// <returns>Torna True se il file finale è.edpglobal</returns>
        public static bool EstensioneFileEDPGLOBAL(DragEventArgs e)
        {
            bool file_edp = false;
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (Path.GetExtension(auPathsToImport[0]) == ".edpglobal")
            {
                file_edp = true;
            }
            return file_edp;
        }

        /// <summary>
        /// Verifica che il file letto tramite DragAndDrop sia file txt
        /// </summary>
        /// <param name="e">Argomento dell'evento di DragAndDrop</param>
        /// <returns>Torna True se il file finale è .txt</returns>
        public static bool EstensioneFileTopografia(DragEventArgs e)
        {
            bool file_edp = false;
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);
            string estension = Path.GetExtension(auPathsToImport[0]);
            if (estension == ".txt" || estension == ".dat" || estension == ".csv")
            {
                file_edp = true;
            }
            return file_edp;
        }

        //----------------------------------------------
        // LEGGI FILE SUPERFICIE TOPOGRAFICA E DELLA FALDA
        //----------------------------------------------

        /// <summary>
        /// Legge il file se è falda o superficie topografica
        /// </summary>
        /// <param name="e">Argomento evento</param>
        public static void LeggiTopografia_o_Falda(DragEventArgs e)
        {
            // The type is chosen from the field count of the first line: fewer than five means
            // topography, exactly five means groundwater, and more than five is ignored. An empty
            // file throws on ListaTesto[0].
            List<string> ListaTesto = File.ReadAllLines(((string[])e.Data.GetData(DataFormats.FileDrop))[0]).ToList();
            char sep = ';';
            string[] tokens = ListaTesto[0].Split(sep);
            if (tokens.Length < 5)
            {
                /* File di Superficie topografica */
                LeggiFileTopografia_DragDrop(e);
            }

            // The five-field check is repeated inside LeggiFileFalda_DragDrop.
            if (tokens.Length == 5)
            {
                /* File falda idrica */
                LeggiFileFalda_DragDrop(e);
            }
        }

        /// <summary>
        /// Analizza il file se di tipo topografia
        /// </summary>
        /// <param name="e">Argomento dell'evento di DragAndDrop</param>
        public static void LeggiFileTopografia_DragDrop(DragEventArgs e)
        {
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);
            List<string> ListaTesto = File.ReadAllLines(auPathsToImport[0]).ToList();
            char sep = ';';
            string[] tokens;
            tokens = ListaTesto[0].Split(sep);
            // The Contains check is needed because Split always returns at least one token.
            if ((tokens.Length >= 3) && (ListaTesto[0].Contains(sep) == true))
            {
                ///* File di Superficie topografica */
                LeggiFileTopografia(auPathsToImport[0]);
            }
            else
            {
                // A first line with fewer than three semicolon fields is reported to the user
                // instead of being imported.
                MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Legge il file se di tipo falda
        /// </summary>
        /// <param name="e">Argomento dell'evento di DragAndDrop</param>
        public static void LeggiFileFalda_DragDrop(DragEventArgs e)
        {
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);
            List<string> ListaTesto = File.ReadAllLines(auPathsToImport[0]).ToList();
            char sep = ';';
            string[] tokens;
            tokens = ListaTesto[0].Split(sep);
            if (tokens.Length == 5)
            {
                /* File di Falda idrica */
                LeggiFileFalda(auPathsToImport[0]);
            }
        }

        //----------------------------------------------
        // LEGGI EDP
        //----------------------------------------------


        /// <summary>
        /// Legge i file .edp e li disegna nella scena e poi visualizza le label delle quote dei punti estremi del sondaggio
        /// </summary>
        /// <param name="e">Parametro dell'evento</param>
        public static void LeggoIlFileEDP_DragDrop(DragEventArgs e)
        {
            /* Carica i dati e disegna */
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);

            // Every dropped path is read, although only the first one was checked for its
            // extension.
            foreach (var PathAss in auPathsToImport)
            {
                LeggoIlFileEDP(PathAss);
            }

            //Disegnamo la mesh che rappresenta la topografia se è stata caricata con il comando csv
            DisegnaSuperficieTopografica();
            CreaLabelSondaggi();
            MostraSondaggi();
            MostraLabel_Sondaggi();
            // Element [1] of the returned array is used to index the borehole list, so layer
            // colours are recoloured from that borehole.
            CambioColoreATuttiGliStrati(Lista_Sondaggi[NumeroMassimoStratiNeiSondaggi()[1]]);
            // The zoom runs last, after all entities have been added, so the fit covers them.
            Form_GM3D.model.ZoomFit();
        }

        /// <summary>
        /// Legge i file .edpglobal e li disegna nella scena e poi visualizza le label delle quote dei punti estremi del sondaggio
        /// </summary>
        /// <param name="e">Parametro dell'evento</param>
        public static void LeggoIlFileEDPGLOBAL_DragDrop(DragEventArgs e)
        {
            /* Carica i dati e disegna */
            string[] auPathsToImport = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (var PathAss in auPathsToImport)
            {
                LeggoIlFileEDPGLOBAL(PathAss);
            }

            //Disegnamo la mesh che rappresenta la topografia se è stata caricata con il comando csv
            DisegnaSuperficieTopografica();
            CreaLabelSondaggi();
            MostraSondaggi();
            MostraLabel_Sondaggi();
            CambioColoreATuttiGliStrati(Lista_Sondaggi[NumeroMassimoStratiNeiSondaggi()[1]]);
            Form_GM3D.model.ZoomFit();
        }

        /// <summary>
        /// This method has an empty body.
        /// </summary>
        private static void AggiungiNomeTerrenoAdArchivio(string TipoStratoImportato)
        {

        }
        /// <summary>
        /// Imposta un colore al terreno in base al nome del terreno, se il nome del terreno è gia presente viene preso
        /// lo stesso colore di un sondaggio precedente, altrimenti viene scelto un colore casualmente con il generatore rnd
        /// </summary>
        /// <param name="Terreno">Nome del terreno</param>
        /// <returns>Il colore abbinato al nome del terreno</returns>
        public static Color ImpostacoloreTerreno(string Terreno, List<string> Lista_TipiTerreno, List<Color> ListaColori)
        {
            //Vede se nell'archivio terreni c'è un tipo di terreno simile alla stringa descrittiva importata
            Color ColoreAbbinato = ScegliColoreInBaseAlNome(Terreno);
            // A match in the soil archive takes priority over colours already used in this
            // borehole or in other boreholes.
            if (ColoreAbbinato != Color.Empty)
            {
                return ColoreAbbinato;
            }

            //Vede se il tipo strato è già presente negli strati gia importati, se è presente allora prende il colore dell'uguale tipo di strato
            //questo serve nel caso di file .edp che hanno stratigrafie con stesso tipo di terreno
            ColoreAbbinato = Color.Empty;
            // The last entry is skipped because the caller adds the type before asking for its
            // colour, so that entry is the soil type itself.
            if (Lista_TipiTerreno.Count > 1)
            {
                for (int q = 0; q < Lista_TipiTerreno.Count - 1; q++)
                {
                    // Names are compared after trimming and case folding, so " Clay" and "clay"
                    // get the same colour.
                    if (Terreno.Trim().ToLower() == Lista_TipiTerreno[q].Trim().ToLower())
                    {
                        return ListaColori[q]; //pescato un colore esistente
                    }
                }
            }

            //Cerco il tipo di stratigrafia in tutti gli altri sondaggi giù importati se c'è la stessistssima descrizione prende quel colore
            //Serve se torno a disegnare per riautilizzare lo stesso colore che era stato assegnato prima
            for (int k = 0; k < Lista_Sondaggi.Count; k++)
            {
                for (int z = 0; z < Lista_Sondaggi[k].List_TipoStrato.Count; z++)
                {
                    if (Lista_Sondaggi[k].List_TipoStrato[z].Trim().ToLower().Equals(Terreno.Trim().ToLower()))
                    {
                        // This relies on List_ColoreStrato being index-aligned with
                        // List_TipoStrato.
                        ColoreAbbinato = Lista_Sondaggi[k].List_ColoreStrato[z];
                        return ColoreAbbinato;
                    }
                }
            }

            //Se il tipo strato mai incontrato prima allora viene scelto un colore casualmente
            ColoreAbbinato = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));
            return ColoreAbbinato;
        }

        /// <summary>
        /// Scegli colore in base al nome con la lista terreni di base di Gm3d
        /// </summary>
        /// <param name="Terreno">Nome terreno</param>
        /// <returns>Il colore in base al nome, empty se non lo trova</returns>
        private static Color ScegliColoreInBaseAlNome(string Terreno)
        {
            // Color.Empty is returned when no archive entry matches; the caller tests for it.
            Color ColoreAbbinato = Color.Empty;
            for (int i = 0; i < Lista_ArchivioTerreni.Count; i++)
            {
                if (Terreno.Trim().ToLower() == Lista_ArchivioTerreni[i].TipoStrato.Trim().ToLower())
                {
                    ColoreAbbinato = Lista_ArchivioTerreni[i].ColoreStrato;
                    break;
                }
            }
            return ColoreAbbinato;
        }

        /// <summary>
        /// Importa prova sondaggio
        /// </summary>
        /// <param name="S">Il sondaggio</param>
        /// <returns>True se il file csv può essere letto</returns>
        public static bool ImportaProvaSondaggio(Sondaggio S)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "Files csv (*.csv *.txt)|*.csv;*.txt;";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    List<string> ListaTesto = File.ReadAllLines(openFileDialog1.FileName).ToList();
                    char sep = ';';
                    string finetesto = "STRATI";
                    double a = 0;
                    double passo = 0;
                    // Reading stops at a line that is exactly "STRATI", which marks the end of
                    // the test data.
                    int fine = ListaTesto.IndexOf(finetesto);
                    if (fine < 0) { fine = ListaTesto.Count; }
                    for (int i = 0; i < fine; i++)
                    {
                        // Decimal marks are normalised to the current separator setting before
                        // parsing. This also affects the separator character if it is a comma or a
                        // dot.
                        if (!CalcoliGM3D.SeparatoreDecimale)
                        {
                            ListaTesto[i] = ListaTesto[i].Replace(".", ",");
                        }
                        else
                        {
                            ListaTesto[i] = ListaTesto[i].Replace(",", ".");
                        }

                        string[] tokens = ListaTesto[i].Split(sep);
                        if (i == 0)
                        {
                            // A first row with depth 0 is skipped, so its blow count is not added.
                            if (Convert.ToDouble(tokens[0]) == 0.0)
                            {
                                continue;
                            }
                            S.List_NCOLPI.Add(Convert.ToDouble(tokens[1]));
                        }
                        else
                        {
                            S.List_NCOLPI.Add(Convert.ToDouble(tokens[1]));
                        }

                        // The step is the depth difference of the last two rows read. For example,
                        // rows at 9.8 and 10.0 give a step of 0.2. The last two rows are those
                        // before "STRATI", or at the end of the file when it is absent.
                        if (i == fine - 2)
                        {
                            a = Convert.ToDouble(tokens[0]);
                        }

                        else if (i == fine - 1)
                        {
                            passo = Convert.ToDouble(tokens[0]) - a;
                            S.Passo = passo;
                        }
                    }
                    // The method returns true once a file is chosen, even if it contained no rows.
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// Importa il file che definisce la superficie topografica
        /// </summary>
        public static void ImportaTopografia()
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "File Txt (*.txt)|*.txt;";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    LeggiFileTopografia_Bottone(openFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Importa il file che definisce il piano della falda
        /// </summary>
        public static void ImportaFalda()
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "Files txt(*.txt *.csv *.dat)|*.txt;*.csv;*.dat;";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    LeggiFileFalda_Bottone(openFileDialog1.FileName);
                }
            }

        }

        /// <summary>
        /// Disegna il piano della falda in funzione dei punti letti dal file
        /// </summary>
        /// <param name="filePaths">Stringa che definisce il path dell'archivio con i punti della falda</param>
        public static void LeggiFileFalda(string filePaths)
        {
            List<string> ListaTesto = File.ReadAllLines(filePaths).ToList();
            int PuntiIniziali = Lista_Punti_SuperficieFalda.Count;
            // Any parse or drawing error discards the points read from this file and is reported
            // to the user.
            try
            {
                DisegnaMeshFalda(ListaTesto, 0);
                return;
            }
            catch
            {
                Lista_Punti_SuperficieFalda.RemoveRange(PuntiIniziali, Lista_Punti_SuperficieFalda.Count - PuntiIniziali);
                MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disegna mesh falda
        /// </summary>
        /// <param name="ListaTesto">Lista file punti x y z della superficine della falda</param>
        /// <param name="IndiceIniziale">indice da dove iniziare a leggere nel file</param>
        private static void DisegnaMeshFalda(List<string> ListaTesto, int IndiceIniziale)
        {
            char sep = ';';
            // A line consisting of a single tab ends the data.
            string finetesto = "\t";
            for (int i = IndiceIniziale; i < ListaTesto.Count; i++)
            {
                /* Ferma lettura */
                if (ListaTesto[i] == finetesto) { break; }

                /* Definisci il delimitatore */
                if (ListaTesto[i].Contains(";") == true) { sep = ';'; }
                else if (ListaTesto[i].Contains("\t") == true) { sep = '\t'; }

                /* A seconda del tipodi delimitatore decimale */
                if (CalcoliGM3D.SeparatoreDecimale == false)
                {
                    ListaTesto[i] = ListaTesto[i].Replace(".", ",");
                }
                else
                {
                    ListaTesto[i] = ListaTesto[i].Replace(",", ".");
                }

                /* Aggiunge il punto 3 dimensionale */
                string[] tokens = ListaTesto[i].Split(sep);
                // Each line needs at least four fields. The fourth value is the W of the Point4D.
                Lista_Punti_SuperficieFalda.Add(new Point4D(Convert.ToDouble(tokens[0]), Convert.ToDouble(tokens[1]), Convert.ToDouble(tokens[2]), (Convert.ToDouble(tokens[3]))));
            }

            /* Disegna il piano attraverso i vertici della falda */
            Lista_PianoSezione.Clear();
            CancellaSezioni();
            DisegnaSuperficieFalda();
        }

        /// <summary>
        /// Importa il file della falda attraverso il click di GM3D
        /// </summary>
        /// <param name="filePaths">Path della falda</param>
        public static void LeggiFileFalda_Bottone(string filePaths)
        {
            LeggiFileFalda(filePaths);
        }

        /// <summary>
        /// Legge il file del rilievo topografico
        /// </summary>
        /// <param name="filePaths">Path del file della topografia</param>
        public static void LeggiFileTopografia(string filePaths)
        {
            List<string> ListaTesto = File.ReadAllLines(filePaths).ToList();
            // Without the dialog, plain XYZ coordinates with no axis translation are assumed.
            if (ImportSenzaDialogTopografia == false)
            {
                PropertyImportTopografia PropertyImportTopografia = new PropertyImportTopografia();
                PropertyImportTopografia.ShowDialog();
            }
            else
            {
                Coordinate_XYZ = true;
                Coordinate_NEZ = false;
                Coordinate_LLE = false;
                TraslazioneAssi = false;
                ProprietacoordinateScelta = true;
            }

            //Le proprietà di importazione topografia sono state scelte dall'utente
            if (ProprietacoordinateScelta == true)
            {
                int PuntiIniziali = Lista_Punti_SupTopografica.Count;
                int NoteIniziali = Lista_Note_Punti_SupTopografica.Count;
                try
                {
                    DisegnaMeshSuperficieTopografica(ListaTesto, 0);
                }
                catch
                {
                    Lista_Punti_SupTopografica.RemoveRange(PuntiIniziali, Lista_Punti_SupTopografica.Count - PuntiIniziali);
                    Lista_Note_Punti_SupTopografica.RemoveRange(NoteIniziali, Lista_Note_Punti_SupTopografica.Count - NoteIniziali);
                    MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                ProprietacoordinateScelta = false;
            }

        }

        /// <summary>
        /// Disegna la superficie topografica di un luogo
        /// </summary>
        /// <param name="ListaTesto">Lista di striche del testo da importare con i punti che definiscono la superficie topografica</param>
        /// <param name="IndiceIniziale">Indice inziale del testo</param>
        private static void DisegnaMeshSuperficieTopografica(List<string> ListaTesto, int IndiceIniziale)
        {
            char sep = ';';
            string finetesto = "\t";
            double MassimoX = double.MinValue; double MassimoY = double.MinValue;
            double MinimoX = double.MaxValue; double MinimoY = double.MaxValue;
            for (int i = IndiceIniziale; i < ListaTesto.Count; i++)
            {
                if (ListaTesto[i] == finetesto) { break; }
                // The progress bar range is reset on every row, while Value is set to the row
                // index at the end of each one.
                Form_GM3D.progressBar.Minimum = 0;
                Form_GM3D.progressBar.Maximum = ListaTesto.Count;
                Form_GM3D.progressBar.Value = 0;

                if (ListaTesto[i].Contains(";") == true) { sep = ';'; }
                else if (ListaTesto[i].Contains("\t") == true) { sep = '\t'; }
                if (CalcoliGM3D.SeparatoreDecimale == true)
                {
                    ListaTesto[i] = ListaTesto[i].Replace(",", ".");
                }
                else
                {
                    ListaTesto[i] = ListaTesto[i].Replace(".", ",");
                }

                //Aggiunge il punto 3 dimensionale
                string[] tokens = ListaTesto[i].Split(sep);

                if (Coordinate_XYZ == true)
                {
                    // The XYZ and NEZ cases read the fields in the same order and round each to
                    // two decimals, with ties going to the even digit.
                    Lista_Punti_SupTopografica.Add(new Point3D(Math.Round(Convert.ToDouble(tokens[0]), 2,
                        MidpointRounding.ToEven), Math.Round(Convert.ToDouble(tokens[1]), 2, MidpointRounding.ToEven),
                        Math.Round(Convert.ToDouble(tokens[2]), 2, MidpointRounding.ToEven)));
                }

                if (Coordinate_NEZ == true)
                {
                    Lista_Punti_SupTopografica.Add(new Point3D(Math.Round(Convert.ToDouble(tokens[0]), 2,
                       MidpointRounding.ToEven), Math.Round(Convert.ToDouble(tokens[1]), 2, MidpointRounding.ToEven),
                       Math.Round(Convert.ToDouble(tokens[2]), 2, MidpointRounding.ToEven)));
                }
                if (Coordinate_LLE == true)
                {
                    // LLE fields are converted through the ellipsoid function and are not rounded.
                    Point3D punto = TrasformaCoordinate_LLEtoXYZ(tokens[0], tokens[1], tokens[2]);
                    Lista_Punti_SupTopografica.Add(punto);
                }

                // The bounds come from the untranslated points. With no coordinate flag set,
                // Last() reads an earlier point or throws on an empty list.
                if (Lista_Punti_SupTopografica.Last().X > MassimoX) { MassimoX = Lista_Punti_SupTopografica.Last().X; }

                if (Lista_Punti_SupTopografica.Last().Y > MassimoY) { MassimoY = Lista_Punti_SupTopografica.Last().Y; }

                if (Lista_Punti_SupTopografica.Last().X < MinimoX) { MinimoX = Lista_Punti_SupTopografica.Last().X; }

                if (Lista_Punti_SupTopografica.Last().Y < MinimoY) { MinimoY = Lista_Punti_SupTopografica.Last().Y; }

                //Aggiunge i punti note
                if (tokens.Length > 3) { Lista_Note_Punti_SupTopografica.Add(tokens[3].ToString()); }
                else { Lista_Note_Punti_SupTopografica.Add(""); }

                Form_GM3D.progressBar.Value = i;
            }


            //Translazione degli assi X e Y se l'opzione di traslazione è abilitata, assumendo come punto minimo per la traslazione, x = 0, y = 0, m.s.l.m. = 0
            TraslazioneAssiLungo_X = MinimoX;
            TraslazioneAssiLungo_Y = MinimoY;
            List<Point3D> punti_superficie_topografica_traslata = new List<Point3D>();
            if (CalcoliGM3D.TraslazioneAssi == true)
            {

                for (int j = 0; j < Lista_Punti_SupTopografica.Count; j++)
                {
                    double valorex = ((Point2D)Lista_Punti_SupTopografica[j]).X - TraslazioneAssiLungo_X;
                    double valorey = ((Point2D)Lista_Punti_SupTopografica[j]).Y - TraslazioneAssiLungo_Y;
                    punti_superficie_topografica_traslata.Add(new Point3D(valorex, valorey, Lista_Punti_SupTopografica[j].Z));
                }
                Lista_Punti_SupTopografica.Clear();
                Lista_Punti_SupTopografica.AddRange(punti_superficie_topografica_traslata);
            }

            //Aggiunge un punto note per ogni sondaggio che serve a mettere la label con il nome del sondaggio
            for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
            {
                ((Point2D)CalcoliGM3D.Lista_Sondaggi[i].P).X = Math.Round(((Point2D)CalcoliGM3D.Lista_Sondaggi[i].P).X, 2, MidpointRounding.ToEven);
                ((Point2D)CalcoliGM3D.Lista_Sondaggi[i].P).Y = Math.Round(((Point2D)CalcoliGM3D.Lista_Sondaggi[i].P).Y, 2, MidpointRounding.ToEven);
                CalcoliGM3D.Lista_Sondaggi[i].P.Z = Math.Round(CalcoliGM3D.Lista_Sondaggi[i].P.Z, 2, MidpointRounding.ToEven);
                // Boreholes are appended after the terrain points, and they are appended again on
                // every import. The note list stays index-aligned with the point list.
                Lista_Punti_SupTopografica.Add(CalcoliGM3D.Lista_Sondaggi[i].P);
                Lista_Note_Punti_SupTopografica.Add(CalcoliGM3D.Lista_Sondaggi[i].CodiceSondaggio);
            }

            //Disegna la mesh ed inizia l'interpolazione spline in funzione si se l'utente l'ha scelta nel campo property relativo
            DisegnaSuperficieTopografica();

            //Zoom Fit
            Form_GM3D.model.ZoomFit();
        }

        /// <summary>
        /// Trasforma le coordinate date sotto forma di GPS (coordinate globali mondo reale) in coordinate locali Eyeshot
        /// </summary>
        /// <param name="Latitudine">Lettura Latitudine da file topografico</param>
        /// <param name="Longitudine">Lettura Longitudine da file topografico</param>
        /// <param name="Elevation">Lettura Elevation da file topografico</param>
        /// <returns>Punto in coordinate locali nello spazio cartesiano xyz</returns>
        private static Point3D TrasformaCoordinate_LLEtoXYZ(string Latitudine, string Longitudine, string Elevation)
        {
            double lat = Convert.ToDouble(Latitudine);
            double lng = Convert.ToDouble(Longitudine);
            double z = Convert.ToDouble(Elevation);

            double semiasseMaggiore = 6378137;
            double semiasseMinore = 6356752.3142;
            // This value is the first eccentricity squared, (a² − b²) / a², with a and b being the
            // WGS84 semi-axes.
            double e = (semiasseMaggiore * semiasseMaggiore - semiasseMinore * semiasseMinore) / (semiasseMaggiore * semiasseMaggiore);

            // N is the prime vertical radius, and x and y multiply it by cos(lat). Elevation is
            // not added to the horizontal terms.
            double N = semiasseMaggiore / Math.Sqrt(1 - e * Math.Pow(Math.Sin(lat * Math.PI / 180), 2));
            double x = N * Math.Cos(lat * Math.PI / 180) * Math.Cos(lng * Math.PI / 180);
            double y = N * Math.Cos(lat * Math.PI / 180) * Math.Sin(lng * Math.PI / 180);
            // Z is passed through unchanged as the elevation.
            double z1 = z;
            return new Point3D(x, y, z1);
        }

        /// <summary>
        /// Importa il file che definisce la superficie topografica clic sul bottone
        /// </summary>
        /// <param name="filePaths">Path del file per indicare la superficie topografica</param>
        public static void LeggiFileTopografia_Bottone(string filePaths)
        {
            List<string> ListaTesto = File.ReadAllLines(filePaths).ToList();
            char sep = ';';
            string[] tokens = ListaTesto[0].Split(sep);
            if ((tokens.Length >= 3) && (ListaTesto[0].Contains(sep) == true))
            {
                /* File di Superficie topografica */
                LeggiFileTopografia(filePaths);
            }
            else
            {
                MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName,
                 MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        //----------------------------------------------
        // LEGGI FILE EDP
        //----------------------------------------------
        /// <summary>
        /// Legge un file di stratigrafie .edp
        /// </summary>
        /// <param name="filePaths">Path dove si trova il file della stratigrafia</param>
        public static void LeggoIlFileEDP(string filePaths)
        {
            List<string> ListaTesto = File.ReadAllLines(filePaths).ToList();
            DisegnoSondaggio_Importato(ListaTesto, 0, true);
        }

        /// <summary>
        /// Legge un file globale di stratigrafie .edpglobal
        /// </summary>
        /// <param name="filePaths">Path dove si trova il file della stratigrafia</param>
        public static void LeggoIlFileEDPGLOBAL(string filePaths)
        {
            List<string> ListaTesto = File.ReadAllLines(filePaths).ToList();
            List<List<string>> Lista_file_edpGlobal = DividiFile_EDPGLOBAL(ListaTesto);
            DisegnoSondaggio_Importato_EDPGLOBAL(Lista_file_edpGlobal);
        }
        /// <summary>
        /// Divide un file edp globale in tanti file edp
        /// </summary>
        /// <param name="TestoImportato">Lista di stringhe</param>
        /// <returns>Lista di un insieme di stringhe edp</returns>
        public static List<List<string>> DividiFile_EDPGLOBAL(List<string> TestoImportato)
        {
            // Every line containing "Stratigraphy;" starts a new block. The lines before the first
            // header are dropped.
            string FineDiFile = "Stratigraphy;";
            List<List<string>> Lista_file_edpGlobal = new List<List<string>>();
            for (int i = 0; i < TestoImportato.Count; i++)
            {
                //Devo veder se nel testo importato c'è il tag stratigraphy
                if (TestoImportato[i].Contains(FineDiFile))
                {
                    //Se ho trovato il tag stratigraphy, aggiungo alla lista una nuova lista di stringhe
                    List<string> StringheDaTrasferireInEDP = new List<string>();
                    Lista_file_edpGlobal.Add(StringheDaTrasferireInEDP);
                    // A block runs until the next header line or the end of the file. Header lines
                    // themselves are not copied.
                    for (int j = i + 1; j < TestoImportato.Count; j++)
                    {
                        //Questo controllo verifica che non vado dopo il file corrente e vado in quello successivo
                        if (TestoImportato[j].Contains(FineDiFile))
                            break;
                        //Aggiungo la file cm edp alla lista delle stringhe spit edp
                        Lista_file_edpGlobal.Last().Add(TestoImportato[j]);
                    }
                }
            }

            return Lista_file_edpGlobal;
        }

        /// <summary>
        /// Disegna in gm3d, un insieme di stratigrafie edp che erano dentro un unico file .edp globale
        /// </summary>
        /// <param name="Lista_file_edpGlobal">Lista di lista di stringhe edp</param>
        public static void DisegnoSondaggio_Importato_EDPGLOBAL(List<List<string>> Lista_file_edpGlobal)
        {
            for (int i = 0; i < Lista_file_edpGlobal.Count; i++)
            {
                // Each block is drawn as a separate EDP file, starting from its first line.
                DisegnoSondaggio_Importato(Lista_file_edpGlobal[i], 0, true);
            }
        }

        //----------------------------------------------
        // LEGGI FILE AGS E FUNZIONI AUSILIARIE
        //----------------------------------------------
        /// <summary>
        /// Importa le stratigrafie in formato .ags
        /// </summary>
        public static void ImportaAGS()
        {
            Dormeto.DataFormat.AGS.PROJ_ST PROJ;
            Dormeto.DataFormat.AGS.TRAN_ST TRAN;
            Dormeto.DataFormat.AGS.Stratigraphy_ST[] Vett_STRATI;

            Dormeto.DataFormat.AGS agsClasse = new Dormeto.DataFormat.AGS();
            
            string ags_file_path;
            PROJ = new Dormeto.DataFormat.AGS.PROJ_ST();
            TRAN = new Dormeto.DataFormat.AGS.TRAN_ST();
            Vett_STRATI = new Dormeto.DataFormat.AGS.Stratigraphy_ST[] { };
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog()
            {
                Filter = "Files ags (*.ags)|*.ags;"
            })
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(openFileDialog1.FileName))
                        return;

                    if (File.Exists(openFileDialog1.FileName))
                        ags_file_path = openFileDialog1.FileName;
                    else
                        return;
                }
                else
                    return;
            }

            // The AGS reader fills the arrays through ref parameters. The loops below treat index
            // 0 as unused.
            agsClasse.AGS4_IMPORTING(ref ags_file_path, ref PROJ, ref TRAN, ref Vett_STRATI);

            Bitmap VoidTexture = Properties.Resources.TextureTrasparente;
            // The loop starts at 1 and runs up to GetUpperBound inclusive, matching the 1-based
            // entries.
            for (int j = 1; j <= Vett_STRATI.GetUpperBound(0); j++)
            {
                Sondaggio S = new Sondaggio();
                S.CodiceSondaggio = "AGS-" + Vett_STRATI[j].LOCA.Id;
                S.TipoDiProva = "SONDAGGIO";
                S.TipoDiGrafico = "4Metri";
                // The layer count is the upper bound of GEOL, which equals the number of 1-based
                // layers.
                S.NumeroStrati = Vett_STRATI[j].GEOL.GetUpperBound(0);
                // A coordinate that fails to parse becomes 0 rather than stopping the import.
                double.TryParse(Vett_STRATI[j].LOCA.LOCX, out double px);
                double.TryParse(Vett_STRATI[j].LOCA.LOCY, out double py);
                double.TryParse(Vett_STRATI[j].LOCA.LOCZ, out double pz);
                S.P = new Point3D(px, py, pz);
                // One transparent material is shared by every layer of this borehole.
                Material MaterialeDiTumulo = Class_EyeshotUtilities.CreaMaterialeTrasparente(VoidTexture);
                MaterialeDiTumulo.Name = "Cementerio";
                
                for (int i = 0; i < S.NumeroStrati; i++)
                {
                    // BASE is stored negated, so depths follow the negative convention used by the
                    // EDP writer.
                    S.List_ProfonditaStrato.Add(-U.ConvertiInDouble(Vett_STRATI[j].GEOL[i + 1].BASE));
                    S.List_TipoStrato.Add(Vett_STRATI[j].GEOL[i + 1].DESC);
                    // The type is added before its colour is picked, which is what makes the
                    // look-up in ImpostacoloreTerreno skip the last entry.
                    S.List_ColoreStrato.Add(CalcoliGM3D.ImpostacoloreTerreno(Vett_STRATI[j].GEOL[i + 1].DESC, S.List_TipoStrato, S.List_ColoreStrato));
                    S.List_MaterialeStrato.Add(MaterialeDiTumulo);
                    S.List_Nomi_MaterialeStrato.Add("Cementerio");
                    S.List_TipoDiTexture.Add(true);
                }
                DisegnoSondaggio_4(S);
            }
        }
        #endregion
    }
}
