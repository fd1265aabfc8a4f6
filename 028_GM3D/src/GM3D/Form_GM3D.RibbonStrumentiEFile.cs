/*
 * Ribbon handlers for the file, tools and help tabs of the main form: they import survey files and
 * models, measure distances in the 3D view, delete selected surface points, open, save and export
 * projects, and launch help, e-mail and update actions. Most handlers pass the work to the static
 * CalcoliGM3D class and share its state, such as the measure flag, the measure points and the
 * parallel point lists. Distance measuring is a two-click sequence: the Misura toggle arms it and
 * MisuraDistanza handles each left click. OnLoad builds the four direction arrows before the Load
 * event runs.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using C1.Win.Ribbon;
using Eyeshot = devDept.Eyeshot.Control;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Translators;
using devDept.Graphics;
using devDept.Geometry;
using GM3D.UserConrol_Input;
using Dormeto.Translation;
using GM3D.Update;
using Microsoft.VisualBasic;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        /// <summary>
        /// Shows a file dialog for EDP global text files and passes each chosen path to
        /// CalcoliGM3D.LeggoIlFileEDPGLOBAL_Bottone. Multiselect keeps its default here, so
        /// FileNames holds one path. If the dialog is cancelled, nothing is read.
        /// </summary>
        void ImportaSondaggi_edpGlobal()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "file EDP global|*.txt";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string File in openFileDialog.FileNames)
                    {
                        CalcoliGM3D.LeggoIlFileEDPGLOBAL_Bottone(File);
                    }
                }
            }
        }

        private void ribbonButton_ImportaModello_Click(object sender, EventArgs e)
        {
            // Import is gated on activation. Without it, FunzioneAbilitata(-1) is shown and
            // nothing else runs.
            if (!CalcoliGM3D.Attivazione())
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            // The clip plane is turned off before the import starts.
            DisattivaPianoClip();
            SpostaModelloImportato.ImportaModello();
        }

        private void ribbonToggleButton_SpostaSuPunto_Click(object sender, EventArgs e)
        {
            //// disattivo piano di clip
            DisattivaPianoClip();

            // Se non c'è il modello o non ho selezionato nessun blocco del modello importato non attivo , button non cliccabili
            if (SpostaModelloImportato.ModelloSelezionato == true && SpostaModelloImportato.BloccoSelezionato != null)
            {
                this.ribbonToggleButton_SpostaSuPunto.Pressed = true;
                // The points are shown so the user can pick one, and SpostaModelloSuPunto marks
                // that the next pick moves the model.
                CalcoliGM3D.MostraPunti();
                SpostaModelloImportato.SpostaModelloSuPunto = true;
            }
            else
            {
                this.ribbonToggleButton_SpostaSuPunto.Pressed = false;
            }
        }

        private void ribbonToggleButton_Misura_Click(object sender, EventArgs e)
        {
            // Pressed already holds the new state when Click runs. Both branches clear the start
            // and end points, so each activation begins a fresh measurement.
            if (this.ribbonToggleButton_Misura.Pressed)
            {
                // Setting ActionMode to None on model1 stops view actions from taking the clicks
                // that MisuraDistanza uses for picking.
                model1.ActionMode = actionType.None;
                CalcoliGM3D.misura = true;
                CalcoliGM3D.PuntoInizioMisura = null;
                CalcoliGM3D.PuntoFineMisura = null;
            }
            else
            {
                CalcoliGM3D.misura = false;
                CalcoliGM3D.PuntoInizioMisura = null;
                CalcoliGM3D.PuntoFineMisura = null;
            }
        }

        /// <summary>
        /// Handles one left click of the two-click measurement. The first click fixes
        /// PuntoInizioMisura. The second fixes PuntoFineMisura, draws a black line with a distance
        /// label at its midpoint, and then disarms the tool. Each point snaps to a surface point or
        /// a sounding head under the cursor when those are shown; otherwise it falls back to
        /// model1.Punti().
        /// </summary>
        private void MisuraDistanza(MouseEventArgs e)
        {
            if (CalcoliGM3D.misura == true)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // The previous label and line are removed on every click, so at most one
                    // measurement is ever on screen.
                    if (model.ActiveViewport.Labels.Contains(CalcoliGM3D.LabelMisura))
                    {
                        model.ActiveViewport.Labels.Remove(CalcoliGM3D.LabelMisura);
                    }

                    model.Entities.Remove(CalcoliGM3D.LineaMisura);
                    model.Entities.Regen();
                    model.Invalidate();

                    // The second-click branch is checked before the first-click branch. On the
                    // first click the start point is still null, so only the lower block runs. On
                    // the second click both points end up set, so the lower block is skipped.
                    // Swapping the two blocks would set both points in a single click.
                    if (CalcoliGM3D.PuntoInizioMisura != null) // il mouse cursor deve attaccarsi sui punti della superficie sia sopra al modello che sopra ai punti di sondaggio
                    {

                        if (CalcoliGM3D.MostraPuntiSulModel)
                        {
                            int entityUnderMouse = model.GetEntityUnderMouseCursor(e.Location, true);
                            if (model.Entities.Count > 0 && entityUnderMouse >= 0 && entityUnderMouse <= model.Entities.Count)
                            {
                                Entity entity = model.Entities[entityUnderMouse];
                                if (CalcoliGM3D.Lista_Punti_Superficie3D.Count > 0)
                                {
                                    // Types are compared by full type name. A match means the
                                    // cursor is on a surface point entity, and
                                    // IndicePuntoNellaLista is taken to index that point in
                                    // Lista_Punti_SupTopografica.
                                    if (entity.GetType().ToString() == CalcoliGM3D.Lista_Punti_Superficie3D[0].Punto_Superficie.GetType().ToString())
                                    {
                                        CalcoliGM3D.PuntoFineMisura = CalcoliGM3D.Lista_Punti_SupTopografica[CalcoliGM3D.IndicePuntoNellaLista];
                                    }
                                    else
                                    {
                                        CalcoliGM3D.PuntoFineMisura = model1.Punti();
                                    }
                                }
                                else
                                {
                                    CalcoliGM3D.PuntoFineMisura = model1.Punti();
                                }
                            }
                        }

                        // This block runs after the surface-point block and can overwrite its
                        // result. A sounding head is used only when the entity under the cursor
                        // has the head's type and the sounding at IndiceSondaggioSelezionato is
                        // selected.
                        if (CalcoliGM3D.MostraSondaggiSulModel && CalcoliGM3D.Lista_Sondaggi.Count > 0)
                        {
                            int entityUnderMouse = model.GetEntityUnderMouseCursor(e.Location, true);
                            if (model.Entities.Count > 0 && entityUnderMouse >= 0 && entityUnderMouse <= model.Entities.Count)
                            {
                                if (model.Entities[entityUnderMouse].GetType().ToString() == CalcoliGM3D.Lista_Sondaggi[0].TestaCilindro.GetType().ToString())
                                {
                                    if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioSelezionato].TestaCilindro.Selected)
                                    {
                                        CalcoliGM3D.PuntoFineMisura = CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioSelezionato].P;

                                    }
                                }
                                else
                                {
                                    CalcoliGM3D.PuntoFineMisura = model1.Punti();
                                }
                            }
                            else
                            {
                                CalcoliGM3D.PuntoFineMisura = model1.Punti();
                            }
                        }

                        // If no snap applied, for example because neither points nor soundings are
                        // shown, the end point falls back to model1.Punti().
                        if (CalcoliGM3D.PuntoFineMisura == null)
                        {
                            CalcoliGM3D.PuntoFineMisura = model1.Punti();

                        }

                        // disegno la label della distanza
                        CalcoliGM3D.LineaMisura = new Line(CalcoliGM3D.PuntoInizioMisura, CalcoliGM3D.PuntoFineMisura);

                        // The distance is formatted to two decimals in the current culture, so
                        // 12.345 becomes "12.35 (m)", with a comma as the separator in an Italian
                        // culture.
                        double d = Point3D.Distance(CalcoliGM3D.PuntoInizioMisura, CalcoliGM3D.PuntoFineMisura);
                        Point3D MidPoint = CalcoliGM3D.LineaMisura.MidPoint;

                        string d_modificata = d.ToString("0.00") + " " + "(m)";

                        CalcoliGM3D.LabelMisura = new TextOnly(MidPoint, d_modificata, new Font("Arial", 10), Color.Black);
                        model.ActiveViewport.Labels.Add(CalcoliGM3D.LabelMisura);
                        model.Entities.Add(CalcoliGM3D.LineaMisura, Color.Black);
                        model.Entities.Regen();
                        model.Invalidate();
                        // One measurement per activation. After the second click the toggle is
                        // released and CalcoliGM3D.misura is reset.
                        this.ribbonToggleButton_Misura.Pressed = false;
                        CalcoliGM3D.misura = false;

                    }


                    // This branch runs only when both points are null, which is the first click
                    // after arming. It uses the same snapping rules as the end point above.
                    if (CalcoliGM3D.PuntoInizioMisura == null && CalcoliGM3D.PuntoFineMisura == null)
                    {


                        // In questo caso si deve attaccare va punto inizio misura si deve attaccare al punto del modello 3D o nei sondaggi

                        if (CalcoliGM3D.MostraPuntiSulModel)
                        {
                            int entityUnderMouse = model.GetEntityUnderMouseCursor(e.Location, true);
                            if (model.Entities.Count > 0 && entityUnderMouse >= 0 && entityUnderMouse <= model.Entities.Count)
                            {
                                Entity entity = model.Entities[entityUnderMouse];
                                if (CalcoliGM3D.Lista_Punti_Superficie3D.Count > 0)
                                {
                                    if (entity.GetType().ToString() == CalcoliGM3D.Lista_Punti_Superficie3D[0].Punto_Superficie.GetType().ToString())
                                    {
                                        CalcoliGM3D.PuntoInizioMisura = CalcoliGM3D.Lista_Punti_SupTopografica[CalcoliGM3D.IndicePuntoNellaLista];

                                    }
                                    else
                                    {
                                        CalcoliGM3D.PuntoInizioMisura = model1.Punti();
                                    }
                                }
                                else
                                {
                                    CalcoliGM3D.PuntoInizioMisura = model1.Punti();
                                }

                            }
                        }

                        if (CalcoliGM3D.MostraSondaggiSulModel && CalcoliGM3D.Lista_Sondaggi.Count > 0)
                        {
                            int entityUnderMouse = model.GetEntityUnderMouseCursor(e.Location, true);
                            if (model.Entities.Count > 0 && entityUnderMouse >= 0 && entityUnderMouse <= model.Entities.Count)
                            {
                                if (model.Entities[entityUnderMouse].GetType().ToString() == CalcoliGM3D.Lista_Sondaggi[0].TestaCilindro.GetType().ToString())
                                {
                                    if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioSelezionato].TestaCilindro.Selected)
                                    {
                                        CalcoliGM3D.PuntoInizioMisura = CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioSelezionato].P;

                                    }
                                }
                                else
                                {
                                    CalcoliGM3D.PuntoInizioMisura = model1.Punti();
                                }
                            }
                            else
                            {
                                CalcoliGM3D.PuntoInizioMisura = model1.Punti();
                            }
                        }

                        if (CalcoliGM3D.PuntoInizioMisura == null)
                        {
                            CalcoliGM3D.PuntoInizioMisura = model1.Punti();
                        }

                    }
                }
            }
        }

        private void ribbonToggleButton_SelezionaPunti_Click(object sender, EventArgs e)
        {
            // While the toggle is pressed, box selection is active and the remove button is
            // enabled. Releasing the toggle turns both off again.
            if (this.ribbonToggleButton_SelezionaPunti.Pressed)
            {
                ////Disattivo piano del clip
                DisattivaPianoClip();

                model.ActionMode = actionType.SelectByBox;
                ribbonButton_RimuoviPuntiSelezionati.Enabled = true;
            }
            else
            {
                model.ActionMode = actionType.None;
                ribbonButton_RimuoviPuntiSelezionati.Enabled = false;
            }
            model.Entities.Regen();
            model.Invalidate();
        }

        /// <summary>
        /// Deletes the surface points that are selected in the view and rebuilds the topographic
        /// surface. Lista_Punti_Superficie3D, Lista_Punti_SupTopografica and Lista_Etichette are
        /// read in parallel by the same index i.
        /// </summary>
        private void ribbonButton_RimuoviPuntiSelezionati_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            List<Point3D> puntiAree = new List<Point3D>();

            // The loop only gathers coordinates and removes entities and labels. The lists
            // themselves are changed after the loop, so index i stays valid for all three lists
            // during the scan.
            for (int i = 0; i < CalcoliGM3D.Lista_Punti_Superficie3D.Count; i++)
            {
                if (CalcoliGM3D.Lista_Punti_Superficie3D[i].Punto_Superficie.Selected)
                {
                    puntiAree.Add(CalcoliGM3D.Lista_Punti_SupTopografica[i]);

                    // i punti eliminati non li aggiungo alla superficie topografica
                    model.Entities.Remove(CalcoliGM3D.Lista_Punti_Superficie3D[i].Punto_Superficie);
                    model.ActiveViewport.Labels.Remove(CalcoliGM3D.Lista_Etichette[i]);

                }
            }

            // After the points are removed from the lists, the sounding points are added back into
            // the surface before the grid is refilled and the surface is redrawn.
            CalcoliGM3D.RimuoviPuntiSuperficieENote(puntiAree, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
            CalcoliGM3D.AggiungiPuntiSondaggiAllaSuperficieTopografica();
            userControl_PuntiSuperficie1.RiempiDataGrid();
            CalcoliGM3D.DisegnaSuperficieTopografica();
            model1.Entities.ClearSelection();
            // When fewer than three points remain, the surface mesh is removed from model1 instead
            // of being kept.
            if (CalcoliGM3D.Lista_Punti_SupTopografica.Count < 3)
                model1.Entities.Remove(CalcoliGM3D.mesh_Sup_Topografica);
            model.Entities.Regen();
            model.Invalidate();
            // The selection tool is released and ActionMode reset, so the user has to re-enter
            // selection mode for another deletion.
            this.ribbonToggleButton_SelezionaPunti.Pressed = false;
            model.ActionMode = actionType.None;
            this.Cursor = Cursors.Default;
        }

        private void ribbonNumericBox_CambioRaggioSondaggio_ValueChanged(object sender, EventArgs e)
        {
            // The ribbon value is a decimal and is cast to double before the soundings are resized
            // with the new radius.
            CalcoliGM3D.RaggioSondaggio = (double)ribbonNumericBox_CambioRaggioSondaggio.Value;
            CalcoliGM3D.AggiornaDimensioniSondaggio();
        }

        private void ribbonCheckBox_UniformaSuperficie_Click(object sender, EventArgs e)
        {
            // The flag is flipped, and Checked is set explicitly to match it, so the box always
            // shows the stored state.
            if (CalcoliGM3D.UniformaSuperficieInferioreModello3D == true)
            {
                ribbonCheckBox_UniformaSuperficie.Checked = false;
                CalcoliGM3D.UniformaSuperficieInferioreModello3D = false;
            }
            else
            {
                ribbonCheckBox_UniformaSuperficie.Checked = true;
                CalcoliGM3D.UniformaSuperficieInferioreModello3D = true;
            }
        }

        private void ribbonButton_Lingua_Click(object sender, EventArgs e)
        {
            // The language chooser is shown first, and TraduzioneForm then applies the chosen
            // language to the form.
            ClassTranslate.Translate().showFormSelectLanguage();
            TraduzioneForm();
        }

        private void ribbonButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // The e-mail setting is opened through the shell. Any exception is swallowed, so a
                // failed launch leaves the form as it is.
                Process.Start(new ProcessStartInfo(Properties.Settings.Default.InviaEmail) { UseShellExecute = true });
            }
            catch { }
        }

        private void ribbonButton9_Click(object sender, EventArgs e)
        {
            // initRegistrationHelp_GM3D runs before Program.HelpFile is read and opened through
            // the shell. Launch errors are ignored.
            Program.initRegistrationHelp_GM3D();
            try
            {
                Process.Start(new ProcessStartInfo(Program.HelpFile) { UseShellExecute = true });
            }
            catch { }
        }

        private void ribbonButton10_Click(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the handler returns at once while the update
            // check runs.
            UpdaterFlow.CheckAndOfferAsync();
        }

        private void ribbonButton11_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(new ProcessStartInfo(Properties.Settings.Default.InviaEmail) { UseShellExecute = true });
            }
            catch { }
        }

        private void ribbonButton12_Click(object sender, EventArgs e)
        {
            ClassRegistrazione.MostraAbout();
        }

        private void ribbonButton13_Click(object sender, EventArgs e)
        {
            ClassRegistrazione.MostraFinestraAttivazione();
        }

        private void ribbonButton_Nuovo_Click(object sender, EventArgs e)
        {
            Metodo_Nuovo(CalcoliGM3D.Nuovo_Message, CalcoliGM3D.Nuovo_string);
        }

        private void ribbonButton_Apri_Click(object sender, EventArgs e)
        {
            ////se nella finestra 3D ci sono entità chiedo se si vuole creare un nuovo file

            if (model1.Entities.Count > 0)
            {
                CancellaTuttoPrimaDiAprire(CalcoliGM3D.Apri_Message_2, CalcoliGM3D.Apri_string);
            }
            else
            {
                CalcoliGM3D.Apri(this);
            }
            userControl_DatiGenerali1.Aggiorna_DatiGenerali();
        }

        private void ribbonButton_CartellaEsempi_Click(object sender, EventArgs e)
        {
            if (model1.Entities.Count > 0)
            {
                DialogResult dialogresult;
                // Answering No leaves the current project untouched. The general-data panel is
                // still refreshed afterwards.
                dialogresult = MessageBox.Show(CalcoliGM3D.Apri_Message_2, CalcoliGM3D.Apri_string, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogresult == DialogResult.Yes)
                {
                    CancellaTutto();
                    CalcoliGM3D.Apri_CartellaEsempi(this);
                }
            }
            else
            {
                CalcoliGM3D.Apri_CartellaEsempi(this);
            }
            userControl_DatiGenerali1.Aggiorna_DatiGenerali();
        }

        private void ribbonButton_CartellaSondaggi_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.Apri_CartellaSondaggi();
        }

        private void ribbonButton_SalvaConNome_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.SalvaConNome();

            //aggiorno il titolo con il nome del nuovo file aperto

            string nomeapp = Application.ProductName;
            // The title is rebuilt as product name, a dash and the current save path, for example
            // "GM3D - " followed by the path.
            this.Text = nomeapp + " " + "-" + " " + Class_DatiGenerali.PercorsoDiSalvataggio;
        }

        private void ribbonButton_Localizzazione_Click(object sender, EventArgs e)
        {
            // The gradient layer is turned off and every panel hidden before the web browser and
            // the localization control are both docked to Fill and shown.
            SpegniLayerGradiente();

            //Nascondo tutti i userControl aperti
            NascondiTuttiUserControl();

            this.gsControlWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gsControlWebBrowser1.Visible = true;
            this.userControl_Localizzazione1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Localizzazione1.Visible = true;
        }

        private void ribbonButton_Anagrafica_Click(object sender, EventArgs e)
        {
            new GM3D.Anagrafica.FormDatiStudioTecnico().Show();
        }

        private void ribbonButton_DatiGenerali_Click(object sender, EventArgs e)
        {
            //Nascondo tutti i userControl aperti
            NascondiTuttiUserControl();

            this.userControl_DatiGenerali1.Visible = true;
            userControl_DatiGenerali1.Aggiorna_DatiGenerali();
        }

        private void ribbonButton_EsportaDWG_Click(object sender, EventArgs e)
        {
            // The same activation gate as for model import. DWG and DXF export run only when it
            // passes.
            if (!CalcoliGM3D.Attivazione())
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            EsportaInDWG();
        }

        private void ribbonButton_EsportaDXF_Click(object sender, EventArgs e)
        {
            if (!CalcoliGM3D.Attivazione())
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            EsportaInDXF();
        }

        //esporta in formato DWG
        void EsportaInDWG()
        {
            EsportaDWG_DXF(false, false);
        }

        //esporta in formato DXF
        void EsportaInDXF()
        {
            // DXF export runs only when layers exist, whether generated or manual. Otherwise the
            // call does nothing and shows no message.
            if (CalcoliGM3D.StratiCreati || CalcoliGM3D.StratiCreati_Manuale)
            {
                EsportaDWG_DXF(true, false);
            }
        }
        /// <summary>
        /// For each section i, every layer region is converted to a mesh and added on the layer
        /// named Lista_Nomi_LayerSezioni[i] with its colour from Colorestrato[j]. Water-table
        /// regions go on the same layer in ColoreFalda. The lists are parallel, so
        /// Lista_Nomi_LayerSezioni needs an entry for every section.
        /// </summary>
        void DisegnaSezioniExport()
        {
            //disegno le sezioni mesh della sezione
            for (int i = 0; i < CalcoliGM3D.List_Sezioni.Count; i++)
            {
                Mesh mesh_temp = new Mesh(Mesh.natureType.RichPlain);
                for (int j = 0; j < CalcoliGM3D.List_Sezioni[i].Lista_SezioneStrato.Count; j++)
                {
                    mesh_temp = CalcoliGM3D.List_Sezioni[i].Lista_SezioneStrato[j].ConvertToMesh(0,0, Mesh.natureType.Plain, true);
                    model.Entities.Add(mesh_temp, CalcoliGM3D.Lista_Nomi_LayerSezioni[i], CalcoliGM3D.List_Sezioni[i].Colorestrato[j]);
                }
                Mesh mesh_temp_falda = new Mesh(Mesh.natureType.RichPlain);

                for (int j = 0; j < CalcoliGM3D.List_Sezioni[i].Lista_SezioneFalda.Count; j++)
                {
                    mesh_temp_falda = CalcoliGM3D.List_Sezioni[i].Lista_SezioneFalda[j].ConvertToMesh(0,0, Mesh.natureType.Plain, true);
                    model.Entities.Add(mesh_temp_falda, CalcoliGM3D.Lista_Nomi_LayerSezioni[i], CalcoliGM3D.ColoreFalda);
                }
            }
        }
        private void ribbonComboBox_scalaPDF_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void ribbonButton_EsportaPDF_Click(object sender, EventArgs e)
        {
            // The print preview form is shown modeless. Any exception while it is created is
            // ignored.
            try
            {
                new GM3D.Forms.AnteprimaDiStampa().Show();
            }
            catch { }
        }
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Page drawing is handed entirely to Class_StampaPDF.
            Class_StampaPDF.Evento_printdocument_PrintPage(sender, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The arrows are built and the view zoomed before base.OnLoad raises Load, so Load
            // handlers already find them.
            CreateArrowsDirections();
            this.model1.ZoomFit();
            base.OnLoad(e);
        }
        protected override void OnShown(System.EventArgs e)
        {
            // base.OnShown raises Shown first, and the old update backups are then cleaned up once
            // the form is visible.
            base.OnShown(e);
            // dopo open ritento eliminazione eventuali backup vecchi
            UpdaterFlow.CleanupPreviousBackups();
        }

        /// <summary>
        /// Builds four semi-transparent red arrow meshes in the work plane, pointing along plus X,
        /// plus Y, minus X and minus Y, and pushes each one outward from the origin. Arrows from an
        /// earlier call are first removed from TempEntities, so repeated calls do not leave stale
        /// copies.
        /// </summary>
        void CreateArrowsDirections()
        {
            if (tempArrows != null)
            {
                model.TempEntities.Remove(tempArrows[0]);
                model.TempEntities.Remove(tempArrows[1]);
                model.TempEntities.Remove(tempArrows[2]);
                model.TempEntities.Remove(tempArrows[3]);
            }

            tempArrows = new Mesh[4];

            //Work Plane direction
            devDept.Eyeshot.Entities.Region arrow = new devDept.Eyeshot.Entities.Region(new LinearPath(plane, (new Point2D[]
            {
                new Point2D(0, -0.5), new Point2D(1.0, -0.5), new Point2D(1, -1), new Point2D(2.5, 0), new Point2D(1, 1),
                new Point2D(1, 0.5), new Point2D(0, 0.5), new Point2D(0, -0.5)
            })), plane);
            tempArrows[0] = arrow.ExtrudeAsMesh(0.5, 0.1, Mesh.natureType.Plain);
            tempArrows[0].Regen(0.1);
            tempArrows[0].Color = Color.FromArgb(100, Color.Red);

            // The other three arrows are clones of the first, rotated about the plane normal by
            // 90, 180 and minus 90 degrees.
            tempArrows[1] = (Mesh)tempArrows[0].Clone();
            tempArrows[1].Rotate(System.Math.PI / 2, plane.AxisZ);
            tempArrows[1].Regen(0.1);

            tempArrows[2] = (Mesh)tempArrows[0].Clone();
            tempArrows[2].Rotate(System.Math.PI, plane.AxisZ);
            tempArrows[2].Regen(0.1);

            tempArrows[3] = (Mesh)tempArrows[0].Clone();
            tempArrows[3].Rotate(-System.Math.PI / 2, plane.AxisZ);
            tempArrows[3].Regen(0.1);

            // maxDist is the larger of the arrow's box extents along the plane axes. For the
            // outline above, with unit axes, those extents are 2.5 and 2, so maxDist is 2.5 and
            // each arrow moves 1.25 outward along its own direction.
            Vector3D arrowBox = new Vector3D(tempArrows[0].BoxMin, tempArrows[0].BoxMax);
            double maxDist = System.Math.Max(Vector3D.Dot(arrowBox, plane.AxisX), Vector3D.Dot(arrowBox, plane.AxisY));

            Vector3D translation1 = plane.AxisX * maxDist / 2.0;
            Vector3D translation2 = plane.AxisY * maxDist / 2.0;

            tempArrows[0].Translate(translation1);
            tempArrows[1].Translate(translation2);
            tempArrows[2].Translate(-1.0 * translation1);
            tempArrows[3].Translate(-1.0 * translation2);

            // The arrows are laid out around Point3D.Origin, and centerOfArrows records that
            // centre.
            centerOfArrows = Point3D.Origin;
        }
    }
}
