/*
 * Handles the form's reset, file, probe and point commands. Esc returns the view to idle: it
 * clears selection, measurement, the temporary probe preview, arrows and manual modelling, and
 * hides the panels. CancellaTutto wipes project data through CalcoliGM3D, disables the
 * model-dependent ribbon commands, resets the raster transform and then calls Esc. The open, save
 * and close handlers choose between save-as and a direct overwrite depending on whether
 * Class_DatiGenerali.PercorsoDiSalvataggio is empty. The point handlers keep
 * Lista_Punti_Superficie3D, Lista_Note_Punti_SupTopografica, Lista_Punti_SupTopografica and
 * Lista_Etichette aligned by index, then redraw the topographic surface after each change.
 */
using C1.Win.Ribbon;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        /// <summary>
        /// Cancels any command in progress and returns the ribbon, the viewports and the shared
        /// CalcoliGM3D flags to their idle values; CancellaTutto also calls it as its last reset
        /// step.
        /// </summary>
        private void Esc()
        {
            // The entity enumerator is walked by hand and disposed in the finally block, so it is
            // released even if clearing Selected throws partway through model1's entities.
            IEnumerator<Entity> enumerator = default;
            try
            {
                enumerator = model1.Entities.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Entity current = enumerator.Current;
                    current.Selected = false;
                }
            }
            finally
            {
                enumerator?.Dispose();
            }

            DisattivaPianoClip();
            model1.ActionMode = actionType.None;
            ribbonToggleButton_SpostaSuPunto.Pressed = false;
            SpostaModelloImportato.ModelloSelezionato = false;
            SpostaModelloImportato.SpostaModelloSuPunto = false;
            // With no imported models left, the move-to-point toggle is both unpressed and
            // disabled, and the model panel is hidden; otherwise the toggle stays enabled for the
            // remaining models.
            if (GM3D.CalcoliGM3D.Lista_ModelliImportati.Count == 0)
            {
                userControl_Modello1.Visible = false;
                ribbonToggleButton_SpostaSuPunto.Pressed = false;
                ribbonToggleButton_SpostaSuPunto.Enabled = false;
            }
            
            // Clearing both measure endpoints, the measure label and the measure line together
            // means a later measurement starts with no leftover first point or drawn segment.
            GM3D.CalcoliGM3D.PuntoInizioMisura = null;
            GM3D.CalcoliGM3D.PuntoFineMisura = null;
            ribbonButton_RimuoviPuntiSelezionati.Enabled = false;

            // The label is removed only when the active viewport still holds it, because Esc also
            // runs when no measurement was taken.
            if (model.ActiveViewport.Labels.Contains(GM3D.CalcoliGM3D.LabelMisura))
            {
                model.ActiveViewport.Labels.Remove(GM3D.CalcoliGM3D.LabelMisura);
            }

            model.Entities.Remove(GM3D.CalcoliGM3D.LineaMisura);

            ribbonToggleButton_SelezionaPunti.Pressed = false;

            // The points collected for a section line are discarded, so a new section line starts
            // from zero points.
            GM3D.CalcoliGM3D.Lista_Punti_LineaSezione.Clear();
            // Disabling both paste menu items goes together with resetting copiasondaggio, move
            // and SpostaSuPiano, so no pending copy or move state survives Esc.
            incollaSondaggioToolStripMenuItem.Enabled = false;
            incollaSondaggioSuPuntoToolStripMenuItem.Enabled = false;
            CalcoliGM3D.copiasondaggio = false;
            CalcoliGM3D.move = false;
            CalcoliGM3D.SpostaSuPiano = false;
            CancellaSondaggio_Temporaneo();

            // tempArrows is indexed 0 to 3 here, so whenever it is non-null it must hold at least
            // four entities.
            if (tempArrows is object)
            {
                model.TempEntities.Remove(tempArrows[0]);
                model.TempEntities.Remove(tempArrows[1]);
                model.TempEntities.Remove(tempArrows[2]);
                model.TempEntities.Remove(tempArrows[3]);
            }

            CalcoliGM3D.AnnullaModellazioneManuale(true);
            NascondiTuttiUserControl();
            CalcoliGM3D.Messaggio_BaseRibbonTextBox();
            // Regen is followed by Invalidate so the removals and deselections above are rebuilt
            // and then repainted.
            model.Entities.Regen();
            model.Invalidate();
        }

        /// <summary>
        /// Each of these double-click handlers only forces its ribbon element back to visible.
        /// </summary>
        private void ribbonApplicationMenu1_DoubleClick(object sender, EventArgs e)
        {
            ribbonApplicationMenu1.Visible = true;
        }

        private void ribbonTab_HOME_DoubleClick(object sender, EventArgs e)
        {
            ribbonTab_HOME.Visible = true;
        }

        private void ribbonTab_MODELLAZIONE_DoubleClick(object sender, EventArgs e)
        {
            ribbonTab_MODELLAZIONE.Visible = true;
        }

        private void ribbonTab_HELP_DoubleClick(object sender, EventArgs e)
        {
            ribbonTab_HELP.Visible = true;
        }

        private void ribbonMenu_Nuovo_Click(object sender, EventArgs e)
        {
            Metodo_Nuovo(GM3D.CalcoliGM3D.Nuovo_Message, GM3D.CalcoliGM3D.Nuovo_string);
        }

        /// <summary>
        /// The scene is cleared only on Yes; No leaves every list and entity untouched.
        /// </summary>
        private void Metodo_Nuovo(string Messaggio, string Titolo)
        {
            if (MessageBox.Show(Messaggio, Titolo, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                CancellaTutto();
            }
        }

        /// <summary>
        /// On Yes the current project is cleared before CalcoliGM3D.Apri runs, so the opened file
        /// loads into an empty scene; on No neither clearing nor opening happens.
        /// </summary>
        private void CancellaTuttoPrimaDiAprire(string Messaggio, string Titolo)
        {
            if (MessageBox.Show(Messaggio, Titolo, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                CancellaTutto();
                CalcoliGM3D.Apri(this);
            }
        }

        /// <summary>
        /// Full project reset: data first, through CalcoliGM3D.CancellaTutto, then ribbon states,
        /// then Esc, then the camera, then the raster transform and its controls.
        /// </summary>
        private void CancellaTutto()
        {
            CalcoliGM3D.Messaggio_BaseRibbonTextBox();
            // The probe-radius box goes back to 1, matching the state of a new project.
            ribbonNumericBox_CambioRaggioSondaggio.Value = 1m;
            userControl_ModellazioneManuale_Sezione1.CancellaDati();

            CalcoliGM3D.CancellaTutto();
            CalcoliGM3D.DisabilitaComandi_Modello3DCreato();
            ribbonToggleButton_Misura.Pressed = false;
            ribbonToggleButton_SelezionaPunti.Enabled = false;
            ribbonToggleButton_SelezionaPunti.Pressed = false;
            ribbonMenu_Etichette.Enabled = false;
            ribbonMenu_MostraPunti.Enabled = false;
            ribbonButton_Generamodello.Enabled = false;
            ribbonToggleButton_MostraBordi.Enabled = false;
            ribbonToggleButton_MostraBordi.Pressed = false;

            model1.NascondiBordi();
            ribbonButton_RimuoviPuntiSelezionati.Enabled = false;
            ribbonToggleButton_Trasparenza.Enabled = false;
            ribbonToggleButton_Trasparenza.Pressed = false;
            ribbonTrackBar_Trasparenza.Enabled = false;
            CalcoliGM3D.Trasparenza_OFF();
            ribbonToggleButton_Sezione.Enabled = false;
            ribbonToggleButton_Sezione.Pressed = false;
            ribbonToggleButton_Clip.Enabled = false;
            ribbonToggleButton_Clip.Pressed = false;
            ribbonButton_CatturaSezioneClip.Enabled = false;
            CalcoliGM3D.LineaSez = false;
            ribbonToggleButton_SpostaSuPunto.Enabled = false;
            ribbonToggleButton_SpostaSuPunto.Pressed = false;
            // Unlike the surrounding commands, the DWG and DXF export buttons are left enabled
            // after a reset.
            ribbonButton_EsportaDWG.Enabled = true;
            ribbonButton_EsportaDXF.Enabled = true;
            NascondiTuttiUserControl();
            // The topographic surface layer is turned off because its data has just been cleared.
            model1.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
            // Esc runs after the data is cleared, so its cleanup of labels, lines and temporary
            // entities works on the emptied lists.
            Esc();
            // Camera Wizard: assonometrica
            model1.SetView(viewType.Isometric, false, false);

            userControl_DatiGenerali1.Aggiorna_DatiGenerali();
            // Raster state returns to the identity transform (scale 1 on both axes, translation 0,
            // rotation 0) with no image path, and the controls below are set to the same values so
            // the panel and Class_Raster agree.
            Class_Raster.PercorsoFileImmagineRaster = "";
            Class_Raster.ScalaX = 1.0;
            Class_Raster.ScalaY = 1.0;
            Class_Raster.TraslaX = 0.0;
            Class_Raster.TraslaY = 0.0;
            Class_Raster.Ruota = 0.0;


            // pulisci l'ultimo centro di rotazione Init
            Class_Raster.UltimoCentroDiRotazRaster = null;


            // pulisci stack ctrl+Z raster
            Class_Raster.Raster_history.Clear();

            // ripristina il valore iniziale dei controlli in userControl_raster 
            userControl_Raster1.numericUpDown_scalaX.Value = 1m;
            // These five values mirror the Class_Raster defaults set above: 1, 1, 0, 0 and 0.
            userControl_Raster1.numericUpDown_scalaY.Value = 1m;
            userControl_Raster1.numericUpDown_TraslaX.Value = 0m;
            userControl_Raster1.numericUpDown_TraslaY.Value = 0m;
            userControl_Raster1.numericUpDown_RuotaSX.Value = 0m;


            // titolo form
            string Titolo;
            // The title is reset to the bare product name, dropping any file path shown after a
            // previous save.
            Titolo = Application.ProductName;
            this.Text = Titolo;
        }

        /// <summary>
        /// Hides every side panel and the web browser control; the manual-modelling section panel
        /// stays visible while DisegnaLinea_CostruzioneStrati_MM is true, so an ongoing layer-line
        /// drawing keeps its panel.
        /// </summary>
        private void NascondiTuttiUserControl()
        {
            userControl_AggiungiPunto1.Visible = false;
            userControl_PuntiSuperficie1.Visible = false;
            userControl_Falda1.Visible = false;
            userControl_Modello1.Visible = false;
            userControl_ProprietaStratogrid1.Visible = false;
            userControl_GraficoSondaggio1.Visible = false;
            userControl_AggiungiSondaggioNew1.Visible = false;
            userControl_Localizzazione1.Visible = false;
            gsControlWebBrowser1.Visible = false;
            userControl_DatiGenerali1.Visible = false;
            userControl_Raster1.Visible = false;
            if (!GM3D.CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM && userControl_ModellazioneManuale_Sezione1.Visible == true)
                userControl_ModellazioneManuale_Sezione1.Visible = false;
        }

        /// <summary>
        /// Confirmation is asked only when model1 already has entities; if the user answers No,
        /// nothing is opened.
        /// </summary>
        private void ribbonMenu_Apri_Click(object sender, EventArgs e)
        {
            if (model1.Entities.Count > 0)
                CancellaTuttoPrimaDiAprire(GM3D.CalcoliGM3D.Apri_Message_2, GM3D.CalcoliGM3D.Apri_string);
            else
                CalcoliGM3D.Apri(this);
            // Runs whatever the branch outcome was, so the general-data panel reflects whichever
            // project is now loaded.
            userControl_DatiGenerali1.Aggiorna_DatiGenerali();
        }

        /// <summary>
        /// Unlike ribbonMenu_Salva_Click, this button does not update the window title after a
        /// save-as.
        /// </summary>
        private void ribbonButton_Salva_Click(object sender, EventArgs e)
        {
            if (Class_DatiGenerali.PercorsoDiSalvataggio == "")
            {
                CalcoliGM3D.SalvaConNome();
            }
            else
            {
                // StreamWriter on an existing path overwrites the file; the using block disposes
                // the writer, which flushes everything Scrivi_tutto wrote.
                using (TextWriter Text_Writer_txt = new StreamWriter(Class_DatiGenerali.PercorsoDiSalvataggio))
                {
                    CalcoliGM3D.Scrivi_tutto(Text_Writer_txt, Class_DatiGenerali.PercorsoDiSalvataggio);
                }
            }
        }

        private void ribbonMenu_Salva_Click(object sender, EventArgs e)
        {
            if (Class_DatiGenerali.PercorsoDiSalvataggio == "")
            {
                CalcoliGM3D.SalvaConNome();
                string Titolo;
                Titolo = Application.ProductName;
                // The title uses PercorsoDiSalvataggio as it stands after SalvaConNome returns,
                // for example the product name followed by " - " and the chosen path.
                Text = Titolo + " - " + Class_DatiGenerali.PercorsoDiSalvataggio;
            }
            else
            {
                using (TextWriter Text_Writer_txt = new StreamWriter(Class_DatiGenerali.PercorsoDiSalvataggio))
                {
                    CalcoliGM3D.Scrivi_tutto(Text_Writer_txt, Class_DatiGenerali.PercorsoDiSalvataggio);
                }
            }
        }

        private void ribbonMenu_SalvaConNome_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.SalvaConNome();
            string Titolo;
            Titolo = Application.ProductName;
            Text = Titolo + " - " + Class_DatiGenerali.PercorsoDiSalvataggio;
        }

        private void ribbonMenu_Esci_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prompts only when model1 contains entities; an empty scene closes without asking.
        /// </summary>
        private void Form_GM3D_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (model1.Entities.Count > 0)
            {
                // Yes saves (save-as if no path is known yet) and then lets the form close, No
                // closes without saving, and Cancel keeps the form open.
                var Esci_Result = MessageBox.Show(CalcoliGM3D.Esci_Message, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (Esci_Result == DialogResult.Yes)
                {
                    if (Class_DatiGenerali.PercorsoDiSalvataggio == "")
                        CalcoliGM3D.SalvaConNome();
                    else
                    {
                        using (TextWriter Text_Writer_txt = new StreamWriter(Class_DatiGenerali.PercorsoDiSalvataggio))
                        {
                            CalcoliGM3D.Scrivi_tutto(Text_Writer_txt, Class_DatiGenerali.PercorsoDiSalvataggio);
                        }
                    }
                }

                // Setting e.Cancel aborts the close that FormClosing is reporting.
                if (Esci_Result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void GraficoSondaggio_ButtonClick(object sender, EventArgs e)
        {
        }

        private void ProprietaStrato_ButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the probe that was just added; while the layers are being built manually the
        /// handler does nothing.
        /// </summary>
        private void AggiungiSondaggio_ButtonClick(object sender, EventArgs e)
        {
            if (CalcoliGM3D.StratiCreati_Manuale)
                return;

            Cursor = Cursors.WaitCursor;
            CancellaSondaggio_Temporaneo();
            model1.Entities.Regen();
            model.Invalidate();
            // The panel is hidden and refilled before being shown again, so it displays the last
            // entry of Lista_Sondaggi rather than the earlier preview data.
            userControl_AggiungiSondaggioNew1.Visible = false;

            // Lista_Sondaggi.Last() and the last child of Nodo_Sondaggi are taken to be the newly
            // added probe, so probes must be appended at the end of both.
            userControl_AggiungiSondaggioNew1.CompilaSondaggio(CalcoliGM3D.Lista_Sondaggi.Last());
            userControl_AggiungiSondaggioNew1.Visible = true;
            DeselezionaSondaggio();
            SelezionaCilindro(CalcoliGM3D.Lista_Sondaggi.Last());
            treeView1.SelectedNode = CalcoliGM3D.Nodo_Sondaggi.Nodes[CalcoliGM3D.Nodo_Sondaggi.Nodes.Count - 1];
            if (CalcoliGM3D.Lista_Sondaggi.Count > 0)
            {
                ribbonMenu_MostraSondaggi.Enabled = true;
            }
            else
            {
                ribbonMenu_MostraSondaggi.Enabled = false;
            }

            CalcoliGM3D.MostraLabel_Sondaggi();
            CalcoliGM3D.MostraSondaggi();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// When ModificaPunto is set, the edited point's old entries are removed at
        /// IndicePuntoNellaLista before the surface is redrawn; in both branches
        /// DisegnaSuperficieTopografica is what adds the point.
        /// </summary>
        private void AggiungiPunto_ButtonClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            model1.Layers.TurnOn(CalcoliGM3D.Layer_Punti);
            if (CalcoliGM3D.ModificaPunto == true)
            {
                ModificaPunto3D(CalcoliGM3D.IndicePuntoNellaLista);
                CalcoliGM3D.DisegnaSuperficieTopografica();
            }
            else
            {
                CalcoliGM3D.DisegnaSuperficieTopografica();
            }

            if (CalcoliGM3D.MostraLabelSulModel)
            {
                CalcoliGM3D.MostraLabel();
            }

            // Three points are the fewest that span a surface, so grid auto-sizing is switched on
            // only from then on.
            if (CalcoliGM3D.Lista_Punti_SupTopografica.Count >= 3)
            {
                model1.ActiveViewport.Grid.AutoSize = true;
            }

            model1.Entities.Regen();
            model.Invalidate();
            Cursor = Cursors.Default;
        }

        private void PuntiFalda_ButtonClick(object sender, EventArgs e)
        {
            CalcoliGM3D.DisegnaSuperficieFalda();
            model1.Entities.Regen();
            model.Invalidate();
        }

        private void PuntiSupTopo_ButtonClick(object sender, EventArgs e)
        {
            MetodoAggiornaPuntiDaUserControlTopografia();
        }

        /// <summary>
        /// Rebuilds the topographic points from the surface-points panel; all of it is skipped when
        /// ImpedisciModifiche_ModellazioneManuale returns false.
        /// </summary>
        public void MetodoAggiornaPuntiDaUserControlTopografia()
        {
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                userControl_PuntiSuperficie1.AggiornaPunti();
                userControl_PuntiSuperficie1.RiempiDataGrid();
                if (CalcoliGM3D.mesh_Sup_Topografica is object)
                {
                    // The old surface mesh is removed first, so the redraw below does not leave a
                    // second mesh in the scene.
                    model.Entities.Remove(CalcoliGM3D.mesh_Sup_Topografica);
                }

                // aggiornamento su model
                int i;
                // Every point entity is removed from model1 before the list is cleared; clearing
                // first would lose the references and leave the old points drawn.
                var loopTo = CalcoliGM3D.Lista_Punti_Superficie3D.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    model1.Entities.Remove(CalcoliGM3D.Lista_Punti_Superficie3D[i].Punto_Superficie);
                }

                CalcoliGM3D.Lista_Punti_Superficie3D.Clear();
                // DisegnaSuperficieTopografica refills Lista_Punti_Superficie3D and the mesh from
                // the updated data, after which labels are shown again if enabled.
                CalcoliGM3D.DisegnaSuperficieTopografica();
                if (CalcoliGM3D.MostraLabelSulModel)
                {
                    CalcoliGM3D.MostraLabel();
                }

                model1.Entities.Regen();
                model1.ZoomFit();
                model.Invalidate();
            }
        }

        /// <summary>
        /// Writes the cursor's X, Y and height, each with two decimals, into the ribbon text box T;
        /// the values come from model.Punti() and are read before SetPlane is called.
        /// </summary>
        private void VisualizzaCoordinate(MouseEventArgs e, RibbonTextBox T)
        {
            // A non-null world point means the cursor hits something in the scene; otherwise only
            // the text is refreshed, with no plane change.
            var CursorPositionScreen = model.ScreenToWorld(e.Location);
            if (CursorPositionScreen != null)
            {
                try
                {
                    string X = ((Point2D)model.Punti()).X.ToString("N2");
                    string Y = ((Point2D)model.Punti()).Y.ToString("N2");
                    string Z = model.Punti().Z.ToString("N2");
                    var p1 = CursorPositionScreen;
                    // p2 and p3 offset the cursor point by ±0.01 in X and +0.01 in Y at the same
                    // Z, so the three points span a horizontal plane. For example, a cursor at
                    // (10, 20, 5) gives (10.01, 20.01, 5) and (9.99, 20.01, 5), which is the plane
                    // Z = 5.
                    var p2 = new Point3D(((Point2D)CursorPositionScreen).X + 0.01d, ((Point2D)CursorPositionScreen).Y + 0.01d, CursorPositionScreen.Z);
                    var p3 = new Point3D(((Point2D)CursorPositionScreen).X - 0.01d, ((Point2D)CursorPositionScreen).Y + 0.01d, CursorPositionScreen.Z);
                    model.SetPlane(p1, p2, p3);
                    // Any exception in this block is swallowed, leaving the text box with its
                    // previous content.
                    T.Text = Conversions.ToString(" X : " + X + " Y :" + Y + "  Quota :" + Z);
                }
                catch
                {
                }
            }
            else
            {
                string X = ((Point2D)model.Punti()).X.ToString("N2");
                string Y = ((Point2D)model.Punti()).Y.ToString("N2");
                string Z = model.Punti().Z.ToString("N2");
                T.Text = Conversions.ToString(" X : " + X + " Y :" + Y + "  Quota :" + Z);
            }
        }

        /// <summary>
        /// Prepares a new probe at the picked point and shows it in the add-probe panel with a
        /// temporary preview; the probe is not added to Lista_Sondaggi here.
        /// </summary>
        private void AggiungiNuovoSondaggio(Point3D PuntoInserimentosondaggio)
        {
            NascondiTuttiUserControl();
            var Sondaggio = new ClassLibrary_Stratigrafia3D.Sondaggio();
            // The default code numbers the probe one past the existing tree nodes; with 3 nodes
            // under Nodo_Sondaggi the new probe is "Sondaggio4".
            Sondaggio.CodiceSondaggio = "Sondaggio" + (CalcoliGM3D.Nodo_Sondaggi.Nodes.Count + 1).ToString();
            Sondaggio.P = PuntoInserimentosondaggio;
            // North and East add the axis translations back onto the model Y and X, converting
            // model coordinates into project coordinates. For example, Y 120 with
            // TraslazioneAssiLungo_Y 5000000 gives North 5000120.
            Sondaggio.North = ((Point2D)Sondaggio.P).Y + CalcoliGM3D.TraslazioneAssiLungo_Y;
            Sondaggio.East = ((Point2D)Sondaggio.P).X + CalcoliGM3D.TraslazioneAssiLungo_X;
            Sondaggio.Altitudine = Sondaggio.P.Z;
            userControl_AggiungiSondaggioNew1.CompilaSondaggio(Sondaggio);
            userControl_AggiungiSondaggioNew1.Visible = true;
            DisegnoSondaggio_Temporaneo(PuntoInserimentosondaggio, Sondaggio.CodiceSondaggio);
        }

        /// <summary>
        /// The preview cylinder is built from the insertion point and a point 0.5 × RaggioSondaggio
        /// above it, with 1.5 × RaggioSondaggio and 30 as the other arguments; with a radius of 1
        /// the top sits at Z + 0.5. The label is placed 0.6 above the point.
        /// </summary>
        private void DisegnoSondaggio_Temporaneo(Point3D PuntoInserimentosondaggio, string Nomesondaggio)
        {
            var CenterCylinder = new Point3D(((Point2D)PuntoInserimentosondaggio).X, ((Point2D)PuntoInserimentosondaggio).Y, PuntoInserimentosondaggio.Z + 0.5d * CalcoliGM3D.RaggioSondaggio);
            // The mesh and the label are stored in CalcoliGM3D fields so that
            // CancellaSondaggio_Temporaneo can find and remove exactly these objects later.
            CalcoliGM3D.TestaCilindro_Temporanea = Mesh.CreateCylinder(1.5d * CalcoliGM3D.RaggioSondaggio, CenterCylinder, PuntoInserimentosondaggio, 30);
            model.Entities.Add(CalcoliGM3D.TestaCilindro_Temporanea, System.Drawing.Color.GreenYellow);
            const System.Drawing.FontStyle FontB = System.Drawing.FontStyle.Bold;
            const float FontSize = 10.0f;
            CalcoliGM3D.LabelSondaggio_Temporaneo = new TextOnly(new Point3D(((Point2D)PuntoInserimentosondaggio).X, ((Point2D)PuntoInserimentosondaggio).Y, PuntoInserimentosondaggio.Z + 0.6d), Nomesondaggio, new System.Drawing.Font("Calibri", FontSize, FontB), System.Drawing.Color.Black);
            model.ActiveViewport.Labels.Add(CalcoliGM3D.LabelSondaggio_Temporaneo);
            model1.Entities.Regen();
            model.Invalidate();
        }

        /// <summary>
        /// Removes only what is present, so Esc, AggiungiSondaggio_ButtonClick and DisegnoPunto can
        /// call it whether or not a preview was drawn.
        /// </summary>
        private void CancellaSondaggio_Temporaneo()
        {
            if (model.Entities.Contains(CalcoliGM3D.TestaCilindro_Temporanea))
            {
                model.Entities.Remove(CalcoliGM3D.TestaCilindro_Temporanea);
            }

            if (model.ActiveViewport.Labels.Contains(CalcoliGM3D.LabelSondaggio_Temporaneo))
            {
                model.ActiveViewport.Labels.Remove(CalcoliGM3D.LabelSondaggio_Temporaneo);
            }
        }

        /// <summary>
        /// Opens the add-point panel filled with p and Note, after clearing any probe preview and
        /// section, and turns on the point layer and labels so the point set is visible.
        /// </summary>
        private void DisegnoPunto(Point3D p, string Note)
        {
            NascondiTuttiUserControl();
            CancellaSondaggio_Temporaneo();
            userControl_AggiungiPunto1.Visible = true;
            userControl_AggiungiPunto1.TexTboxPunti(p, Note);
            CalcoliGM3D.CancellaSezioni();

            model1.Layers.TurnOn(CalcoliGM3D.Layer_Punti);
            CalcoliGM3D.MostraPuntiSulModel = true;
            CalcoliGM3D.MostraLabel();
        }

        /// <summary>
        /// Clears the selection flag and unselects every topographic point entity; other entity
        /// types keep their selection state.
        /// </summary>
        private void DeselezionaPunto()
        {
            CalcoliGM3D.PuntoSelezionato = false;
            int i;
            var loopTo = CalcoliGM3D.Lista_Punti_Superficie3D.Count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                CalcoliGM3D.Lista_Punti_Superficie3D[i].Punto_Superficie.Selected = false;
            }

            model.Invalidate();
        }

        /// <summary>
        /// Selects a topographic point on click, but only while accendipunti is set and no dynamic
        /// distance measure is active.
        /// </summary>
        private void SelezionaPunto(MouseEventArgs e)
        {
            if (accendipunti && model.ActionMode != actionType.MeasureDistanceDynamic)
            {
                // In SelectVisibleByPick mode earlier selections are kept, so several points can
                // be picked; in any other mode the previous point is deselected first.
                if (model.ActionMode != actionType.SelectVisibleByPick)
                {
                    DeselezionaPunto();
                }

                try
                {
                    // The index is checked against both ends because no entity under the cursor
                    // gives a negative value.
                    int i = model.GetEntityUnderMouseCursor(e.Location, true);
                    if (i < 0 | i >= model.Entities.Count)
                    {
                        return;
                    }

                    var E = model.Entities[i];

                    // Matching by type name against the first stored point filters out meshes,
                    // probes and other entities cheaply before the reference search; it only runs
                    // when model1 has no active action.
                    if (CalcoliGM3D.Lista_Punti_Superficie3D.Count > 0 && E.GetType().ToString() == CalcoliGM3D.Lista_Punti_Superficie3D[0].Punto_Superficie.GetType().ToString() && model1.ActionMode == actionType.None)
                    {
                        int I = 0;
                        var loopTo = CalcoliGM3D.Lista_Punti_Superficie3D.Count - 1;
                        for (I = 0; I <= loopTo; I++)
                        {
                            // The comparison is by reference, so only the exact entity stored in
                            // the list counts as a match.
                            if ((object)E == (object)CalcoliGM3D.Lista_Punti_Superficie3D[I].Punto_Superficie)
                            {
                                int IndiceSondaggio = 0;
                                var loopTo1 = CalcoliGM3D.Lista_Sondaggi.Count - 1;
                                for (IndiceSondaggio = 0; IndiceSondaggio <= loopTo1; IndiceSondaggio++)
                                {
                                    // A point at the same position as a probe is left
                                    // unselectable, so probe heads cannot be picked as topographic
                                    // points.
                                    if (CalcoliGM3D.Lista_Sondaggi[IndiceSondaggio].P == CalcoliGM3D.Lista_Punti_Superficie3D[I].Posizione)
                                    {
                                        return;
                                    }
                                }

                                E.Selected = true;
                                CalcoliGM3D.PuntoSelezionato = true;
                                // The stored index is what ModificaPunto3D and RimuoviPunto3D
                                // later use to address all the parallel lists.
                                CalcoliGM3D.IndicePuntoNellaLista = I;
                                model.Invalidate();
                                break;
                            }
                            else
                            {
                                // E is cleared for each list entry it does not match; if a later
                                // entry does match, it is set selected and the loop stops.
                                E.Selected = false;
                                model.Invalidate();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Removes the point at indice from the scene and from every parallel list, and ends edit
        /// mode; the edited point is added again by the DisegnaSuperficieTopografica call that
        /// follows in AggiungiPunto_ButtonClick.
        /// </summary>
        private void ModificaPunto3D(int indice)
        {
            model.Entities.Remove(CalcoliGM3D.Lista_Punti_Superficie3D[indice].Punto_Superficie);
            // Lista_Etichette shares its index with the point lists, so label indice belongs to
            // point indice.
            model.ActiveViewport.Labels.Remove((devDept.Eyeshot.Control.Labels.Label)CalcoliGM3D.Lista_Etichette[indice]);
            CalcoliGM3D.Lista_Note_Punti_SupTopografica.RemoveAt(indice);
            CalcoliGM3D.Lista_Punti_Superficie3D.RemoveAt(indice);
            CalcoliGM3D.Lista_Punti_SupTopografica.RemoveAt(indice);
            CalcoliGM3D.ModificaPunto = false;
        }

        /// <summary>
        /// Deletes the point at indice from the scene, the labels and all three lists, then refills
        /// the grid and rebuilds the surface mesh without it; any exception is swallowed.
        /// </summary>
        private void RimuoviPunto3D(int indice)
        {
            try
            {
                model.Entities.Remove(CalcoliGM3D.Lista_Punti_Superficie3D[indice].Punto_Superficie);
                model.ActiveViewport.Labels.Remove((devDept.Eyeshot.Control.Labels.Label)CalcoliGM3D.Lista_Etichette[indice]);
                CalcoliGM3D.Lista_Punti_Superficie3D.RemoveAt(indice);
                CalcoliGM3D.Lista_Note_Punti_SupTopografica.RemoveAt(indice);
                CalcoliGM3D.Lista_Punti_SupTopografica.RemoveAt(indice);
                userControl_PuntiSuperficie1.RiempiDataGrid();
                if (CalcoliGM3D.mesh_Sup_Topografica is object)
                {
                    model.Entities.Remove(CalcoliGM3D.mesh_Sup_Topografica);
                }

                // The old mesh is removed before redrawing, so the surface is rebuilt only from
                // the remaining points.
                CalcoliGM3D.DisegnaSuperficieTopografica();
                CalcoliGM3D.MostraPuntiSulModel = true;
            }
            catch
            {
            }
        }
    }
}
