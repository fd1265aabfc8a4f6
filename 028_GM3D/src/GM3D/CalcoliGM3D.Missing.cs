// CalcoliGM3D's methods that the other pieces call and no piece holds, written from their callers and from
// the readers and writers beside them: a new project, save as, the import of boreholes from EDP and
// EDP-global files and from a folder (reading what SalvaSondaggioEDP writes), the topographic surface as a
// TXT file (read back by LeggiFileTopografia), the surface and groundwater blocks of the project file (as
// the reader in CalcoliGM3D.LetturaProgetto reads them) and the neighbouring layers of manual modelling.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_GM3D;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Geometry;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        #region Progetto

        /// <summary>
        /// Empties the project: the model's entities and labels, the layers made for strata, surfaces and
        /// sections, every list of points, boreholes, strata, sections and imported models, the surfaces, and
        /// the tree below its fixed nodes. The save path stays: ApriFile_gm3d sets it before calling this.
        /// </summary>
        public static void CancellaTutto()
        {
            Form_GM3D.model.Entities.Clear();
            Form_GM3D.model.ActiveViewport.Labels.Clear();

            List<string> LayerDaRimuovere = new List<string>();
            LayerDaRimuovere.AddRange(Lista_Nomi_LayerStrati);
            LayerDaRimuovere.AddRange(Lista_Nomi_LayerSuperfici);
            LayerDaRimuovere.AddRange(Lista_Nomi_LayerSezioni);
            for (int i = 0; i < Lista_ModelliImportati.Count; i++)
            {
                LayerDaRimuovere.AddRange(Lista_ModelliImportati[i].Lista_LayerModello.Select(l => l.Name));
            }
            foreach (string NomeLayer in LayerDaRimuovere.Distinct())
            {
                if (Form_GM3D.model.Layers.Contains(NomeLayer))
                {
                    Form_GM3D.model.Layers.Remove(NomeLayer);
                }
            }
            Lista_Nomi_LayerStrati.Clear();
            Lista_Nomi_LayerSuperfici.Clear();
            Lista_Nomi_LayerSezioni.Clear();

            mesh_Sup_Topografica = null;
            mesh_Sup_Topografica_Gradiente = null;
            mesh_Sup_Texture = null;
            mesh_Sup_Falda = null;
            Colore_Sup_Topografica = Color.DarkKhaki;
            TraslazioneAssi = false;
            TraslazioneAssiLungo_X = 0.0;
            TraslazioneAssiLungo_Y = 0.0;

            Lista_Punti_SupTopografica.Clear();
            Lista_Note_Punti_SupTopografica.Clear();
            Lista_Punti_Superficie3D.Clear();
            Lista_Punti_SuperficieFalda.Clear();
            Lista_Etichette.Clear();
            Lista_Label_Etichette.Clear();
            Lista_Etichette_Sondaggi.Clear();
            Lista_Label_Etichette_Sondaggi.Clear();
            List_Mesh.Clear();
            Lista_PuntiTopografiaDaEliminare.Clear();

            Lista_Sondaggi.Clear();
            IndexSposta.Clear();
            IndexSposta_Grafico.Clear();

            Lista_Strato.Clear();
            Strati3D.Clear();
            Lista_SuperficiStrati.Clear();
            StratoUnico_Finale.Clear();
            List_ColoriStrati.Clear();
            Lista_IconeStrati.Clear();
            StratiCreati = false;
            StratiCreati_Manuale = false;

            List_Sezioni.Clear();
            List_SezioniFalda.Clear();
            List_Falda.Clear();
            Lista_PianoSezione.Clear();
            List_LineeSezione.Clear();
            Lista_Punti_LineaSezione.Clear();

            Lista_SezioneManuale.Clear();
            SezioneManualeInCostruzione = new SezioneManuale();
            Lista_Strati_MM.Clear();
            Lista_Sondaggi_ModellazioneManuale.Clear();
            Lista_SondaggiModel_Manuale.Clear();
            Lista_IndiciSondaggiModMan.Clear();
            List_RiferimentoStrati.Clear();
            Punti_TopografiaEliminati_in_ModificaSezione.Clear();
            IndiceSezioneManuale_Modifica = -1;

            Lista_ModelliImportati.Clear();

            Nodo_Sondaggi.Nodes.Clear();
            foreach (TreeNode Nodo in new[] { Nodo_Strati, Nodo_Sezioni, Nodo_Sezioni_Manuale, Nodo_Strutture })
            {
                Nodo.Nodes.Clear();
                Form_GM3D.treeView.Nodes.Remove(Nodo);
            }

            AbilitaBottoneGeneraModello3D();
            Form_GM3D.model.Invalidate();
        }

        /// <summary>
        /// Asks for a project file name and writes the whole project there; the name becomes the save path
        /// that Salva uses from then on. A cancelled dialog changes nothing.
        /// </summary>
        public static void SalvaConNome()
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "File di testo (*.gm3d)|*.gm3d";
                saveFileDialog1.OverwritePrompt = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Class_DatiGenerali.PercorsoDiSalvataggio = saveFileDialog1.FileName;
                    using (TextWriter tw = new StreamWriter(saveFileDialog1.FileName))
                    {
                        Scrivi_tutto(tw, saveFileDialog1.FileName);
                    }
                }
            }
        }

        #endregion

        #region Sondaggi EDP

        /// <summary>
        /// Reads one .edp file chosen from the menu and draws its borehole, then the surface, the labels and
        /// the colours, as a dropped file is drawn.
        /// </summary>
        public static void LeggoIlFileEDP_Bottone(string filePaths)
        {
            LeggoIlFileEDP(filePaths);
            MostraSondaggiImportati();
        }

        /// <summary>
        /// Reads one EDP-global file (several boreholes, each after its "Stratigraphy;n;" line) and draws them.
        /// </summary>
        public static void LeggoIlFileEDPGLOBAL_Bottone(string filePaths)
        {
            LeggoIlFileEDPGLOBAL(filePaths);
            MostraSondaggiImportati();
        }

        /// <summary>
        /// Imports every .edp file of a folder (the extension in any case, in name order) and returns how
        /// many boreholes were drawn. A file that cannot be read is skipped.
        /// </summary>
        public static int ImportaSondaggiDaCartellaEDP(string cartella)
        {
            int importati = 0;
            foreach (string file in Directory.GetFiles(cartella).Where(f => string.Equals(Path.GetExtension(f), ".edp", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                int prima = Lista_Sondaggi.Count;
                try
                {
                    LeggoIlFileEDP(file);
                }
                catch
                {
                }
                importati += Lista_Sondaggi.Count - prima;
            }

            if (importati > 0)
            {
                MostraSondaggiImportati();
            }
            return importati;
        }

        /// <summary>
        /// The steps that follow a dropped EDP file (LeggoIlFileEDP_DragDrop), shared by the menu and folder
        /// imports.
        /// </summary>
        private static void MostraSondaggiImportati()
        {
            DisegnaSuperficieTopografica();
            CreaLabelSondaggi();
            MostraSondaggi();
            MostraLabel_Sondaggi();
            if (Lista_Sondaggi.Count > 0)
            {
                CambioColoreATuttiGliStrati(Lista_Sondaggi[NumeroMassimoStratiNeiSondaggi()[1]]);
            }
            Form_GM3D.model.ZoomFit();
        }

        /// <summary>
        /// Reads one borehole in the EDP form that SalvaSondaggioEDP writes, from IndiceIniziale up to the
        /// first line that is no EDP field (the project file's separator, or the end), and draws it.
        /// EDP: test type (CPT is written for PENETROMETRICA), PAS: step, PRVNO: code, DES: description,
        /// EOS: head x;y;z, NSTA: one blow count each, then for each layer CST: colour (signed ARGB), PST: its
        /// thickness (depths are stored negative and cumulative), GST: soil type and the parameter lines.
        /// A layer without CST gets its colour by name (ImpostacoloreTerreno). A borehole without a head or
        /// layers is not drawn. DaFileEDP is true for a file brought in from outside: without activation
        /// the import stops at four boreholes, as adding, pasting and the menu import do; the project
        /// reader passes false, as it limits the boreholes it loads itself.
        /// </summary>
        public static void DisegnoSondaggio_Importato(List<string> ListaTesto, int IndiceIniziale, bool DaFileEDP)
        {
            if (DaFileEDP && !Attivazione() && Lista_Sondaggi.Count >= 4)
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }

            Sondaggio S = new Sondaggio();
            List<Color> ColoriLetti = new List<Color>();
            double Profondita = 0;
            bool Fine = false;
            for (int i = IndiceIniziale; i < ListaTesto.Count && !Fine; i++)
            {
                string[] tokens = ListaTesto[i].Split(';');
                string valore = tokens.Length > 1 ? tokens[1] : "";
                switch (tokens[0].Trim())
                {
                    case "EDP":
                        // A second EDP line starts the next borehole.
                        if (i > IndiceIniziale) { Fine = true; break; }
                        S.TipoDiProva = valore == "CPT" ? "PENETROMETRICA" : valore;
                        break;
                    case "PAS": S.Passo = NumeroEDP(valore); break;
                    case "PRVNO": S.CodiceSondaggio = valore; break;
                    case "DES": S.Descrizione = valore; break;
                    case "EOS": S.P = new Point3D(NumeroEDP(tokens[1]), NumeroEDP(tokens[2]), NumeroEDP(tokens[3])); break;
                    case "STA": break;
                    case "NSTA": S.List_NCOLPI.Add(NumeroEDP(valore)); break;
                    case "NSST": break;
                    case "CST": ColoriLetti.Add(Color.FromArgb(Convert.ToInt32(valore))); break;
                    case "PST":
                        Profondita -= NumeroEDP(valore);
                        S.List_ProfonditaStrato.Add(Profondita);
                        break;
                    case "GST": S.List_TipoStrato.Add(valore); break;
                    case "GAD": S.List_gammaterreno.Add(NumeroEDP(valore)); break;
                    case "GSA": S.List_gammaterrenosaturo.Add(NumeroEDP(valore)); break;
                    case "ANG": S.List_Phiprimo.Add(NumeroEDP(valore)); break;
                    case "PER": S.List_Cprimo.Add(NumeroEDP(valore)); break;
                    case "CUU": S.List_CoesioneNonDrenata.Add(NumeroEDP(valore)); break;
                    case "EDD": S.List_ModuloElastico.Add(NumeroEDP(valore)); break;
                    case "EDM": S.List_ModuloEdometrico.Add(NumeroEDP(valore)); break;
                    case "COP": S.List_nu.Add(NumeroEDP(valore)); break;
                    case "VSM": S.List_Vs.Add(NumeroEDP(valore)); break;
                    default: Fine = true; break;
                }
            }

            if (S.P == null || S.List_ProfonditaStrato.Count == 0)
            {
                return;
            }

            S.NumeroStrati = S.List_ProfonditaStrato.Count;
            Material MaterialeTrasparente = Class_EyeshotUtilities.CreaMaterialeTrasparente(Properties.Resources.TextureTrasparente);
            MaterialeTrasparente.Name = Stringhe_GM3D.NameMatTransparent;
            if (!Form_GM3D.model.Materials.Contains(MaterialeTrasparente.Name))
            {
                Form_GM3D.model.Materials.Add(MaterialeTrasparente.Name, MaterialeTrasparente);
            }
            for (int k = 0; k < S.List_TipoStrato.Count; k++)
            {
                S.List_ColoreStrato.Add(k < ColoriLetti.Count ? ColoriLetti[k] : ImpostacoloreTerreno(S.List_TipoStrato[k], S.List_TipoStrato.GetRange(0, k + 1), S.List_ColoreStrato));
                S.List_MaterialeStrato.Add(MaterialeTrasparente);
                S.List_Nomi_MaterialeStrato.Add(MaterialeTrasparente.Name);
                S.List_TipoDiTexture.Add(true);
            }
            DisegnoSondaggio_4(S);
        }

        /// <summary>
        /// A number of an EDP line: the decimal mark is first made the one of the current culture, as
        /// ApriFile_gm3d does for the project file's lines.
        /// </summary>
        private static double NumeroEDP(string testo)
        {
            testo = SeparatoreDecimale ? testo.Replace(",", ".") : testo.Replace(".", ",");
            return Convert.ToDouble(testo);
        }

        #endregion

        #region Superficie topografica e falda

        /// <summary>
        /// Asks for a TXT file and writes the points of the topographic surface there, one "x;y;z;note"
        /// line each: the form LeggiFileTopografia imports.
        /// </summary>
        public static void SalvaSuperficieTopograficaInTXT()
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "File Txt (*.txt)|*.txt;";
                saveFileDialog1.OverwritePrompt = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    SalvaSuperficieTopograficaInTXT(saveFileDialog1.FileName);
                }
            }
        }

        public static void SalvaSuperficieTopograficaInTXT(string Percorso)
        {
            using (TextWriter tw = new StreamWriter(Percorso))
            {
                ScriviPuntiSuperficieTopografica(tw);
            }
        }

        private static void ScriviPuntiSuperficieTopografica(TextWriter tw)
        {
            for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
            {
                tw.WriteLine(Lista_Punti_SupTopografica[i].X.ToString() + ";" + Lista_Punti_SupTopografica[i].Y.ToString() + ";" + Lista_Punti_SupTopografica[i].Z.ToString() + ";" + Lista_Note_Punti_SupTopografica[i]);
            }
        }

        /// <summary>
        /// The topographic surface's block of the project file, as RiempiListeDaFileDiTesto reads it: the
        /// surface colour after "ColoreMesh", then "Terreno3D", one line that the reader skips, and the
        /// points. Scrivi_tutto closes the block with its separator line, where the reader stops.
        /// </summary>
        private static void ScriviSuperficieTopografica(TextWriter tw)
        {
            tw.WriteLine("ColoreMesh");
            tw.WriteLine(mesh_Sup_Topografica.Color.ToArgb());
            tw.WriteLine("\t");
            tw.WriteLine("Terreno3D");
            tw.WriteLine("\t");
            ScriviPuntiSuperficieTopografica(tw);
        }

        /// <summary>
        /// The groundwater points of the project file, "x;y;z;w" each (z the top, w the bottom of the
        /// groundwater), as DisegnaMeshFalda reads them; Scrivi_tutto writes the marker before and the
        /// separator after.
        /// </summary>
        private static void ScriviFalda(TextWriter tw)
        {
            for (int i = 0; i < Lista_Punti_SuperficieFalda.Count; i++)
            {
                tw.WriteLine(Lista_Punti_SuperficieFalda[i].X.ToString() + ";" + Lista_Punti_SuperficieFalda[i].Y.ToString() + ";" + Lista_Punti_SuperficieFalda[i].Z.ToString() + ";" + Lista_Punti_SuperficieFalda[i].W.ToString());
            }
        }

        #endregion

        #region Modellazione manuale: strati vicini

        /// <summary>
        /// Keeps the lines just drawn for a surface of the layer being modelled: with the upper surface they
        /// belong to its top and to the bottom of the layer above, with the lower surface to its bottom and
        /// to the top of the layer below (the lines that CancellaSuperficiDisegnate removes again).
        /// </summary>
        public static void SalvoLineeDisegnoSuperfici(string NomeStrato, string NomeStratoPrecedente, string NomeStratoSuccessivo)
        {
            foreach (Strato strato in SezioneManualeInCostruzione.ListaDiStratiNellaSezione)
            {
                if (ModificaSuperficieSuperiore_MM)
                {
                    if (strato.NomeStrato_Progettazione == NomeStrato) strato.Lista_LineeStrato_SupSup.AddRange(LineeSuperficie_Strato_MM);
                    if (strato.NomeStrato_Progettazione == NomeStratoPrecedente) strato.Lista_LineeStrato_SupInf.AddRange(LineeSuperficie_Strato_MM);
                }
                if (ModificaSuperficieInferiore_MM)
                {
                    if (strato.NomeStrato_Progettazione == NomeStrato) strato.Lista_LineeStrato_SupInf.AddRange(LineeSuperficie_Strato_MM);
                    if (strato.NomeStrato_Progettazione == NomeStratoSuccessivo) strato.Lista_LineeStrato_SupSup.AddRange(LineeSuperficie_Strato_MM);
                }
            }
        }

        /// <summary>
        /// The counterpart of CercoLoStratoSuccessivo: the new upper surface becomes part of the lower
        /// surface of the layer above. Points are appended to what is there, then duplicates are removed.
        /// </summary>
        private static void CercoLoStratoPrecedente(Strato StratoInCostruzione, int indice)
        {
            if (Sondaggi1_Selezionato == true && Sondaggi2_Selezionato == true)
            {
                var Strato_PrecedenteA_StratoInCostruzione = StratoPrecedente_StratoIn2Sondaggi(StratoInCostruzione);
                if (Strato_PrecedenteA_StratoInCostruzione != null)
                {
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.AddRange(StratoInCostruzione.Lista_SuperficieSuperiore);
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.AddRange(PuntiSuperficie_Strato_MM);
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.Add(PuntoSuperiore1_MM);
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.Add(PuntoSuperiore2_MM);
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore = Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.Distinct().ToList();
                    U.EliminaPunti_ListPoint3D(Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore, null);
                }
            }
            if (Sondaggi1_Selezionato != Sondaggi2_Selezionato)
            {
                var Strato_PrecedenteA_StratoInCostruzione = Sondaggi1_Selezionato ? StratoPrecedente_StratoInSondaggio1(StratoInCostruzione) : StratoPrecedente_StratoInSondaggio2(StratoInCostruzione);
                if (Strato_PrecedenteA_StratoInCostruzione != null)
                {
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.AddRange(StratoInCostruzione.Lista_SuperficieSuperiore);
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.AddRange(PuntiSuperficie_Strato_MM);
                    Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore = Strato_PrecedenteA_StratoInCostruzione.Lista_SuperficieInferiore.Distinct().ToList();
                }
            }
        }

        /// <summary>The layer above in borehole 1 of the section, when it is in the section.</summary>
        public static Strato StratoPrecedente_StratoInSondaggio1(Strato StratoInCostruzione)
        {
            return StratoVicinoNelSondaggio(sondaggio1_MM, StratoInCostruzione, -1);
        }

        public static Strato StratoPrecedente_StratoInSondaggio2(Strato StratoInCostruzione)
        {
            return StratoVicinoNelSondaggio(sondaggio2_MM, StratoInCostruzione, -1);
        }

        public static Strato StratoSuccessivo_StratoInSondaggio1(Strato StratoInCostruzione)
        {
            return StratoVicinoNelSondaggio(sondaggio1_MM, StratoInCostruzione, 1);
        }

        public static Strato StratoSuccessivo_StratoInSondaggio2(Strato StratoInCostruzione)
        {
            return StratoVicinoNelSondaggio(sondaggio2_MM, StratoInCostruzione, 1);
        }

        /// <summary>
        /// For a layer in both boreholes: the layer above it in both. Where the two boreholes disagree there
        /// is none, and the panel lets the user choose.
        /// </summary>
        public static Strato StratoPrecedente_StratoIn2Sondaggi(Strato StratoInCostruzione)
        {
            return StratoUgualeNeiDueSondaggi(StratoPrecedente_StratoInSondaggio1(StratoInCostruzione), StratoPrecedente_StratoInSondaggio2(StratoInCostruzione));
        }

        public static Strato StratoSuccessivo_StratoIn2Sondaggi(Strato StratoInCostruzione)
        {
            return StratoUgualeNeiDueSondaggi(StratoSuccessivo_StratoInSondaggio1(StratoInCostruzione), StratoSuccessivo_StratoInSondaggio2(StratoInCostruzione));
        }

        private static Strato StratoUgualeNeiDueSondaggi(Strato Strato1, Strato Strato2)
        {
            if (Strato1 != null && Strato2 != null && Strato1.NomeStrato_Progettazione == Strato2.NomeStrato_Progettazione)
            {
                return Strato1;
            }
            return null;
        }

        /// <summary>
        /// The section layer next to StratoInCostruzione in a borehole (Passo -1 above, +1 below), found by
        /// the design names the borehole gives its layers. A layer repeated in the borehole spans from its
        /// first to its last occurrence. Null at the top or bottom of the borehole, or when the layer is not
        /// in it.
        /// </summary>
        private static Strato StratoVicinoNelSondaggio(Sondaggio sondaggio, Strato StratoInCostruzione, int Passo)
        {
            List<string> Nomi = sondaggio.List_NomiStratoProgettazione;
            int Indice = Passo < 0 ? Nomi.IndexOf(StratoInCostruzione.NomeStrato_Progettazione) : Nomi.LastIndexOf(StratoInCostruzione.NomeStrato_Progettazione);
            if (Indice < 0 || Indice + Passo < 0 || Indice + Passo >= Nomi.Count)
            {
                return null;
            }
            return OttieniStratoDaNome(Nomi[Indice + Passo]);
        }

        #endregion
    }
}
