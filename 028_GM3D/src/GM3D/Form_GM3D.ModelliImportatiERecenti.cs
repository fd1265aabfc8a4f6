/*
 * Manages the imported 3D structure models and the recent-files menu of the main form. Imported
 * models live in CalcoliGM3D.Lista_ModelliImportati. The handlers here re-add those models to the
 * viewport, import a new .db structure centred on the topographic mesh, and rescale the selected
 * model using that same centre. Recent files are kept in application settings: AggiungiRecente
 * appends and saves them, and GetRecentiChecked returns the entries that still exist, newest
 * first. The ribbon dropdown builds one clickable item per entry, and each item's ToolTip carries
 * the full path that recentClick opens.
 */
using System;
using System.Windows.Forms;
using C1.Win.Ribbon;

using System.IO;

using System.Collections.Generic;
using System.Xml.Linq;
using GM3D;
using GM3D.Update;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using System.Management;



using Dormeto.Translation;









using Newtonsoft.Json;

using System.IO.Compression;
using devDept.Eyeshot.Translators;

namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        #region Membri Privati 

        /// <summary>
        /// The static initializer runs once, when the type is first initialised, so later changes
        /// to MyModel.ActiveProductEdition are not picked up.
        /// </summary>
        public static devDept.Eyeshot.licenseType ProductEdition { get; } = MyModel.ActiveProductEdition;
        #endregion Membri Privati

        #region Click Eventi

        private void button1_Click(object sender, EventArgs e)
        {
            // Each imported block reference is re-added on its own stored layer. The Contains
            // check means a model already in the scene is not added a second time.
            for (int i = 0; i < CalcoliGM3D.Lista_ModelliImportati.Count; i++)
                if (!model.Entities.Contains(CalcoliGM3D.Lista_ModelliImportati[i].Modello))
                    model.Entities.Add(CalcoliGM3D.Lista_ModelliImportati[i].Modello, CalcoliGM3D.Lista_ModelliImportati[i].NomeLayerModello);

            // Layers of every model are turned on by matching against the layer list of each
            // imported model. Names must match exactly, so 3D_1 does not match 3D_10.
            for (int i = 0; i < model.Layers.Count; i++)
                for (int k = 0; k < CalcoliGM3D.Lista_ModelliImportati.Count; k++)
                for (int j = 0; j < CalcoliGM3D.Lista_ModelliImportati[k].Lista_LayerModello.Count; j++)
                    if (string.Equals(model.Layers[i].Name, CalcoliGM3D.Lista_ModelliImportati[k].Lista_LayerModello[j].Name, StringComparison.Ordinal))
                    {
                        // A layer that appears in more than one imported model's list is turned on
                        // once per match.
                        model.Layers.TurnOn(model.Layers[i].Name);

                    }
        }
        private void ribbonButton_ArchivioTerreni_Click(object sender, EventArgs e)
        {
            GM3D.Archivio.GestioneTerreni attritti = new GM3D.Archivio.GestioneTerreni();
            // ShowDialog is modal, so this handler does not return until the terrain archive
            // window is closed.
            attritti.ShowDialog();
        }
        private void PaneInformazioniVersioneWarning_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is shown only when there is warning text, so hovering with no warning
            // does nothing.
            if (!String.IsNullOrEmpty(Program.aggiornamenti.WarningText))
            {
                ToolTipStatus.ToolTipIcon = ToolTipIcon.Info;
                ToolTipStatus.Show(Program.aggiornamenti.WarningText, c1StatusBar1);
            }
        }
        private void PaneInformazioniVersione_Click(object sender, EventArgs e)
        {
            ClassRegistrazione.MostraAbout();
        }
        private void PaneInformazioniVersioneWarning_Click(object sender, EventArgs e)
        {
            UpdaterFlow.CheckAndOfferAsync();
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void btnIFC_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.EliminaModello3D(true, true);
        }


        private void ribbonButton_ImportaModelloIFC_Click(object sender, EventArgs e)
        {
            string fileStrutturaOpen;
            // The dialog is disposed before import begins. Cancelling returns before any
            // notification or state change.
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "Structural STRATIGRAPH3D db (*.db)|*.db";
                openFileDialog1.Title = "Select a 3d Structure";

                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                fileStrutturaOpen = openFileDialog1.FileName;
            }

            // The insertion point defaults to the origin when no topographic mesh exists.
            devDept.Geometry.Point3D puntoInserimento = new devDept.Geometry.Point3D(0, 0, 0);

            DormetoNotification.Notifica(ClassTranslate.Translate().Lr((int)TranslateBLL.traduzione.IDTraduzioni.caricamento_view_importing_notification, "Importing and assigning default settings. Please wait..."));

            // With a mesh, the model is placed at the centre of its XY bounding box and at its top
            // Z. For example, BoxMin (0,0,5) and BoxMax (100,40,20) give (50,20,20).
            if (CalcoliGM3D.mesh_Sup_Topografica != null)
                puntoInserimento = new devDept.Geometry.Point3D(CalcoliGM3D.mesh_Sup_Topografica.BoxMin.X + (CalcoliGM3D.mesh_Sup_Topografica.BoxMax.X - CalcoliGM3D.mesh_Sup_Topografica.BoxMin.X) / 2,
                                                                    CalcoliGM3D.mesh_Sup_Topografica.BoxMin.Y + (CalcoliGM3D.mesh_Sup_Topografica.BoxMax.Y - CalcoliGM3D.mesh_Sup_Topografica.BoxMin.Y) / 2,
                                                                    CalcoliGM3D.mesh_Sup_Topografica.BoxMax.Z);
            // Both names use the current count plus one, so the number follows how many models are
            // already in the list.
            string nModello = CalcoliGM3D.StringModello + "_3D_" + (CalcoliGM3D.Lista_ModelliImportati.Count + 1).ToString(); //Esempio: Modello_3D_3
            string nLayer = "3D_" + (CalcoliGM3D.Lista_ModelliImportati.Count + 1).ToString();                              //Esempio 3D_3
            SpostaModelloImportato.ImportazioneModelloGenerico(fileStrutturaOpen, puntoInserimento, nModello, nLayer, true);
            // The entities are regenerated before the viewport is invalidated and zoomed, so the
            // new block is drawn and fitted.
            model1.Entities.Regen();
            model.Invalidate();
            model1.ZoomFit();

        }
        private void ribbonTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Return is acted on; other keys pass through unchanged.
            if (e.KeyChar == (char)Keys.Return)
            {
                // The trimmed text is compared ignoring case, so " finddrive " also replaces the
                // box text with the application's startup folder.
                if (ribbonTextBox1.Text.Trim().Equals("FindDrive", StringComparison.OrdinalIgnoreCase))
                {
                    string startupPath = Application.StartupPath;
                    ribbonTextBox1.Text = startupPath;
                }
                // Return is always marked handled, whether or not the command matched.
                e.Handled = true;
            }
        }

        private void impostaScalaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string v = Microsoft.VisualBasic.Interaction.InputBox("Enter the scaling value of the modelimporting into the project.\nImporting an Eyeshot model (3D), a .db model (3D from Stratigraph3D) Scale 1:1000 ;\nImporting from another source (3D or 2D) Scale 1:100.\n", "Set a model scale", "1000", -1, -1);
            double scala = 0;

            // If the input is cancelled or cannot be parsed, TryParse leaves scala at 0. The check
            // below then ignores it, along with any negative value.
            double.TryParse(v, out scala);

            if (scala > 0)
                ScalaStruttura(scala);

        }
        /// <summary>
        /// Rescales only the first imported model whose block is the currently selected one; the
        /// loop stops at that match.
        /// </summary>
        private void ScalaStruttura(double valore)
        {
            for (int i = 0; i < CalcoliGM3D.Lista_ModelliImportati.Count; i++)
            {
                if (CalcoliGM3D.Lista_ModelliImportati[i].Modello == SpostaModelloImportato.BloccoSelezionato)
                {
                    devDept.Geometry.Point3D puntoInserimento = new devDept.Geometry.Point3D(0, 0, 0);

                    if (CalcoliGM3D.mesh_Sup_Topografica != null)
                        puntoInserimento = new devDept.Geometry.Point3D(CalcoliGM3D.mesh_Sup_Topografica.BoxMin.X + (CalcoliGM3D.mesh_Sup_Topografica.BoxMax.X - CalcoliGM3D.mesh_Sup_Topografica.BoxMin.X) / 2,
                                                                            CalcoliGM3D.mesh_Sup_Topografica.BoxMin.Y + (CalcoliGM3D.mesh_Sup_Topografica.BoxMax.Y - CalcoliGM3D.mesh_Sup_Topografica.BoxMin.Y) / 2,
                                                                            CalcoliGM3D.mesh_Sup_Topografica.BoxMax.Z);

                    // The insertion point is shifted by minus the topography centre before Scale.
                    // Afterwards, the centre is added back onto the scaled point.
                    var pp = CalcoliGM3D.Lista_ModelliImportati[i].Modello.InsertionPoint;  //nuovo puntoInserimento
                    pp.X -= puntoInserimento.X;
                    pp.Y -= puntoInserimento.Y;
                    pp.Z -= puntoInserimento.Z;

                    // The entered value is a divisor. For example, 1000 scales the block by 0.001,
                    // and 100 scales it by 0.01.
                    CalcoliGM3D.Lista_ModelliImportati[i].Modello.Scale(1 / valore);

                    var pi = CalcoliGM3D.Lista_ModelliImportati[i].Modello.InsertionPoint;
                    CalcoliGM3D.Lista_ModelliImportati[i].Modello.InsertionPoint = new devDept.Geometry.Point3D(pi.X + puntoInserimento.X, pi.Y + puntoInserimento.Y, pi.Z + puntoInserimento.Z);

                    // PuntoDiInserimento records pi, the point read after scaling, before the
                    // centre is added back.
                    CalcoliGM3D.Lista_ModelliImportati[i].PuntoDiInserimento.X = pi.X;
                    CalcoliGM3D.Lista_ModelliImportati[i].PuntoDiInserimento.Y = pi.Y;
                    CalcoliGM3D.Lista_ModelliImportati[i].PuntoDiInserimento.Z = pi.Z;

                    break;
                }
            }

            // The refresh runs even when no imported model matched the selection.
            model1.Entities.Regen();
            model.Invalidate();
            model1.ZoomFit();

        }

        #endregion Click Eventi

        #region MetodiMenuApri
        private void RibbonApplicationMenu1_DropDown(object sender, EventArgs e)
        {
            // The menu is rebuilt on every dropdown. Clearing first stops entries from piling up
            // and drops files that have disappeared since the last opening.
            ribbonApplicationMenu1.RightPaneItems.Clear();
            RibbonListItem recentHeader = new RibbonListItem(new RibbonButton("Recent Files"));
            ribbonApplicationMenu1.RightPaneItems.Add(recentHeader);
            recentHeader.Enabled = false; // it'a heading, not clickable
            foreach (string recentPath in GetRecentiChecked())
            {
                // The label shows only the file name. The full path is kept in ToolTip, which
                // recentClick reads back to open the file.
                var recentItem = new RibbonListItem(new RibbonButton(System.IO.Path.GetFileName(recentPath))) { ToolTip = recentPath };
                var item = recentItem;
                item.Click += recentClick;
                ribbonApplicationMenu1.RightPaneItems.Add(item);
            }
        }

        private void recentClick(object sender, EventArgs e)
        {

            // A non-empty scene needs confirmation. No leaves everything untouched, and Yes clears
            // the scene before the file is opened.
            if (model1.Entities.Count > 0)
            {
                if (MessageBox.Show(CalcoliGM3D.Apri_Message_2, CalcoliGM3D.Apri_string, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    CancellaTutto();
                else
                    return;
            }
            CalcoliGM3D.ApriFile_gm3d(((sender as RibbonListItem).ToolTip), this);  // apre il file gm3d recente
        }
        /// <summary>
        /// Appends a path as the newest entry and saves the settings at once. For example,
        /// re-adding a path that is already listed moves it to the end, and the list size does not
        /// change.
        /// </summary>
        public static void AggiungiRecente(string path)
        {
            if (Properties.Settings.Default.Recenti == null)
                Properties.Settings.Default.Recenti = new System.Collections.Specialized.StringCollection();

            var recenti = Properties.Settings.Default.Recenti;

            // The list is capped at 10: when full, the oldest entry at index 0 is dropped before
            // adding. A path already in the list does not trigger the cap, since it is removed
            // and appended again below.
            if (recenti.Count == 10 && !recenti.Contains(path))
                recenti.RemoveAt(0);

            if (recenti.Contains(path))
                recenti.Remove(path);

            recenti.Add(path);
            Properties.Settings.Default.Save();
        }
        public static string[] GetRecentiChecked()
        {
            //ottengo la lista recenti
            if (Properties.Settings.Default.Recenti == null)
                Properties.Settings.Default.Recenti = new System.Collections.Specialized.StringCollection();
            // Collects only paths whose existence check finishes within the time limit. The stored
            // settings list is not rewritten, so missing paths stay in it.
            List<string> nuovaLista = new List<string>();

            //Modifica timeout del controllo Exists!!
            foreach (var cp in Properties.Settings.Default.Recenti)
            {
                //verifico che il file esista, se no lo escludo!! Il mio controllo impiega 200ms per da
                // per il controllo.
                using (var cts = new System.Threading.CancellationTokenSource())
                {
                    // Each path gets its own 200 ms budget, so N entries can take up to about N ×
                    // 200 ms in total.
                    cts.CancelAfter(200);
                    try
                    {
                        // Wait is bounded by the 200 ms token; a path whose check has not returned
                        // by then is left out. A cancelled token or task makes Wait throw, and the
                        // catch then drops the path from the list.
                        var arr = System.Threading.Tasks.Task.Run<bool>(() => File.Exists(cp), cts.Token);
                        arr.Wait(cts.Token);
                        if (arr.Result)
                        {
                            nuovaLista.Add(cp);
                        }
                    }
                    catch (Exception)
                    {
                        //Nessun problema
                    }
                }
            }
            // AggiungiRecente appends newest last, so reversing puts the most recently added file
            // at the top of the menu.
            nuovaLista.Reverse();
            return nuovaLista.ToArray();
        }


        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing true), never
        /// from a finaliser path. The base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
