/*
 * Ribbon buttons, toggles and right-click menu items of the main form, each turning a user action
 * into calls on the static CalcoliGM3D state and on the Eyeshot views model and model1. Most
 * handlers read or set shared flags such as StratiCreati, StratiCreati_Manuale, LineaSez or
 * Trasparenza, then turn layers on or off, regenerate entities and invalidate a view so the change
 * is drawn. The index fields in CalcoliGM3D (clicked stratum, tree stratum, current section,
 * selected imported model) must already point at valid entries when the context-menu handlers use
 * them, since they are read without range checks. Manual modelling follows a fixed order:
 * ScegliSezionePerModellazioneManuale disables tools and enters plane-picking mode, and only a
 * successful ribbonButton_GeneraModelloManuale_Click enables them again.
 */
using C1.Win.Ribbon;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Dormeto.Translation;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GM3D
{
	public partial class Form_GM3D : Form
	{
        /// <summary>
		/// CLICK(RIGHT):
		/// show all layers/sezioni
		/// </summary>
		private void visualizzaStratoESezioniToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Two different indices are used: the layer turned back on belongs to the last clicked
			// stratum (IndiceStratoCliccato), while the stratum deselected is the one picked in
			// the tree (IndiceStratoTreeView); both must be in range.
			MostraTutteLeSezioni();
			model1.Layers.TurnOn(CalcoliGM3D.Lista_Nomi_LayerStrati[CalcoliGM3D.IndiceStratoCliccato]);
			CalcoliGM3D.Strati3D[CalcoliGM3D.IndiceStratoTreeView].Selected = false;
			CalcoliGM3D.MenuVisualizzaStrato = false;
		}

        /// <summary>
        /// CLICK(RIGHT):
        /// cancel all sections
        /// </summary>
        private void cancellaSezioniToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CalcoliGM3D.CancellaTutteLeSezioniButton();
		}

        /// <summary>
        /// CLICK(RIGHT):
        /// visualize section (panel)
        /// </summary>
        private void visualizzaSezione2DToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VisualizzaSezioneNelPiano();
		}

        /// <summary>
        /// CLICK(RIGHT):
        /// delete selected section
        /// </summary>
        private void rimuoviSezioneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CalcoliGM3D.RimuoviSezione();
		}

        /// <summary>
        /// CLICK(RIGHT):
        /// export as DWG-DXF (section)
        /// </summary>
        private void esportaInDWGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The first argument selects DXF instead of the DWG default, the second limits the
			// export to the current section instead of the whole model.
			EsportaDWG_DXF(false, true);
		}

        /// <summary>
        /// CLICK(RIGHT):
        /// export as DXF (section)
        /// </summary>
        private void esportaInDXFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			EsportaDWG_DXF(true, true);
		}

        /// <summary>
        /// EXPORT AS DWG-DXF
        /// singleSection = true
        /// </summary>
        private void EsportaDWG_DXF(bool isDXF, bool singolaSezione)
        {
            // Export As DWG-DXF
            string extension = bc.hc(5587);
            // The filter starts with the DWG value and is replaced only when isDXF is true; with
            // AddExtension set, the filter's extension is appended when the user types a name
            // without one.
            if (isDXF)
                extension = bc.hc(59511);
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = extension;
                saveFileDialog.AddExtension = true;
                saveFileDialog.Title = bc.hc(59435);
                saveFileDialog.CheckPathExists = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Export geometry is prepared only after the user confirms, so cancelling the
                    // dialog runs nothing.
                    DisegnaSezioniExport();
                    DesignDocument designDocument;
                    // A single-section export builds a separate document from the section at
                    // IndiceSezioneLista; otherwise the whole document of model is written.
                    if (singolaSezione)
                    {
                        designDocument = EsportaSingolaSezione();
                    }
                    else
                    {
                        designDocument = model.Document;
                    }
                    new WriteAutodesk(designDocument, saveFileDialog.FileName, true).DoWork();
                }
            }


        }

        /// <summary>
        /// Builds a separate Design holding only the section at IndiceSezioneLista: one layer named
        /// after that section and one smooth mesh per stratum slice, so Colorestrato must have at
        /// least as many entries as Lista_SezioneStrato.
        /// </summary>
        private DesignDocument EsportaSingolaSezione()
        {
            Design oDesign = new Design();
            oDesign.Layers.Add(CalcoliGM3D.Lista_Nomi_LayerSezioni[CalcoliGM3D.IndiceSezioneLista]);
            for (int i = 0; i < CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Lista_SezioneStrato.Count; i++)
            {
                Mesh msh = CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Lista_SezioneStrato[i].ConvertToMesh(0.0, 0.0, Mesh.natureType.Smooth, true);
                // Slice i takes colour i, keeping each stratum's colour in the exported file the
                // same as on screen.
                oDesign.Entities.Add(msh, CalcoliGM3D.Lista_Nomi_LayerSezioni[CalcoliGM3D.IndiceSezioneLista], CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Colorestrato[i]);
            }
            oDesign.Invalidate();
            return oDesign.Document;
        }
        
        private void SalvaSezione_Slope()
        {
            _ = CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Lista_SezioneStrato[0];
        }

        private void modificaCostruzioneSezioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only children of the manual-sections node open the editor; a root node has no
            // parent, so the null test stops Text being read on it, and treeView1 must have a
            // selected node when the menu is used.
            if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Sezioni_Manuale.Text)
            {
                ApriModificaSezioneManuale();
                return;
            }
        }

        private void rimuoviToolStripMenuItem_SezManuale_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.RimuoviSezione_Manuale();
        }

        /// <summary>
        /// The model panel opens only while an imported model is picked in the view.
        /// </summary>
        private void VisualizzaUserControlModello()
		{
			if (SpostaModelloImportato.ModelloSelezionato)
			{
				VisualizzaUserControlModello_TreeView();
			}
		}
		/// <summary>
		/// Needs at least one imported model, and IndiceModelloStrutturaSelezionato must index it;
		/// other panels are hidden and the temporary borehole cleared first so only this panel
		/// remains.
		/// </summary>
		private void VisualizzaUserControlModello_TreeView()
		{
			if (CalcoliGM3D.Lista_ModelliImportati.Count > 0)
			{
				NascondiTuttiUserControl();
				CancellaSondaggio_Temporaneo();
				userControl_Modello1.Visible = true;
				userControl_Modello1.RiempiPropertyGrid(CalcoliGM3D.Lista_ModelliImportati[CalcoliGM3D.IndiceModelloStrutturaSelezionato].Modello);
			}
		}

		/// <summary>
		/// Finds the imported model whose block is, by reference, the one picked in the view, then
		/// removes its layers, its entity, its list entry and its tree node at the same index i,
		/// which relies on Lista_ModelliImportati and Nodo_Strutture.Nodes being kept in the same
		/// order.
		/// </summary>
		private void rimuoviStrutturaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < CalcoliGM3D.Lista_ModelliImportati.Count; i++)
			{
				if (ReferenceEquals(CalcoliGM3D.Lista_ModelliImportati[i].Modello, SpostaModelloImportato.BloccoSelezionato))
				{
					for (int index2 = 0; index2 < model.Layers.Count; index2++)
					{
						for (int index = 0; index < CalcoliGM3D.Lista_ModelliImportati[i].Lista_LayerModello.Count; index++)
						{
							if (model.Layers[index2].Name == CalcoliGM3D.Lista_ModelliImportati[i].Lista_LayerModello[index].Name)
							{
								// Removing shifts the next layer into index2, so the counter steps
								// back and the inner loop stops, making that new layer be tested
								// again. Example: layers A, B, C with B matched at 1: index2 goes
								// to 0, the loop increments it to 1, and C is now checked.
								model.Layers.Remove(model.Layers[index2].Name);
								index2--;
								break;
							}
						}
					}
					model.Entities.Remove(CalcoliGM3D.Lista_ModelliImportati[i].Modello);
					CalcoliGM3D.Lista_ModelliImportati.RemoveAt(i);
					CalcoliGM3D.Nodo_Strutture.Nodes.RemoveAt(i);
					// Only the first matching model is removed.
					break;
				}
			}
			// The structures node is dropped from the tree once it has no children.
			if (CalcoliGM3D.Nodo_Strutture.Nodes.Count == 0)
			{
				treeView.Nodes.Remove(CalcoliGM3D.Nodo_Strutture);
			}
			// With no imported models left, the move-to-point tool has nothing to act on, so it is
			// released and disabled.
			if (CalcoliGM3D.Lista_ModelliImportati.Count == 0)
			{
				userControl_Modello1.Visible = false;
				ribbonToggleButton_SpostaSuPunto.Pressed = false;
				ribbonToggleButton_SpostaSuPunto.Enabled = false;
			}
			model1.Entities.Regen();
			model.Invalidate();
		}

        protected void UserControl_ButtonClick(object sender, EventArgs e)
		{
			// Controllo_Loc chooses whether the browser is centred on the stored address text or
			// on the latitude and longitude pair.
			if (Class_DatiGenerali.Controllo_Loc)
			{
				gsControlWebBrowser1.Navigate(Class_DatiGenerali.Indirizzo);
			}
			else
			{
				gsControlWebBrowser1.Navigate(Class_DatiGenerali.Latitudine, Class_DatiGenerali.Longitudine);
			}
		}


		/// <summary>
		/// Entering the modelling tab hides the map browser and the localisation panel.
		/// </summary>
		private void ribbonTab_MODELLAZIONE_Select(object sender, EventArgs e)
		{
			gsControlWebBrowser1.Visible = false;
			userControl_Localizzazione1.Visible = false;
		}
        
        // //////////////////////////////// CONTROLLO TOPOGRAFIA

        private void ribbonButton_ControloTopografia_Click(object sender, EventArgs e)
		{
			// An existing topographic mesh has its vertical walls removed in place; otherwise a
			// mesh is triangulated from the surveyed points only for this call and the field is
			// set back to null afterwards.
			if (CalcoliGM3D.mesh_Sup_Topografica != null)
			{
				CalcoliGM3D.EliminaParetiVerticaliSuperficie(CalcoliGM3D.mesh_Sup_Topografica);
			}
			else
			{
				CalcoliGM3D.mesh_Sup_Topografica = Utility.Triangulate(CalcoliGM3D.Lista_Punti_SupTopografica, Mesh.natureType.RichSmooth);
				CalcoliGM3D.EliminaParetiVerticaliSuperficie(CalcoliGM3D.mesh_Sup_Topografica);
				CalcoliGM3D.mesh_Sup_Topografica = null;
			}
			model1.Entities.Regen();
			model1.Invalidate();
		}

        // //////////////////////////////// MENU GENERA MODELLO
        private void btn_Menu_GeneraModello_DropDown(object sender, EventArgs e)
		{
			// Opening the menu first ends any active section-line, measurement or point-selection
			// tool and hides the section planes, so none of them stays active during generation.
			ribbonToggleButton_Sezione.Pressed = false;
			CalcoliGM3D.LineaSez = false;
			model1.Layers.TurnOff(CalcoliGM3D.Layer_PianiSezioni);
			ribbonToggleButton_Misura.Pressed = false;
			CalcoliGM3D.misura = false;
			CalcoliGM3D.PuntoInizioMisura = null;
			CalcoliGM3D.PuntoFineMisura = null;
			ribbonToggleButton_SelezionaPunti.Pressed = false;
			model.ActionMode = actionType.None;
			ribbonButton_RimuoviPuntiSelezionati.Enabled = false;
			// Manual generation needs at least one manual section, no manual model yet and more
			// than two boreholes; this branch only enables the button and leaves it as it was
			// otherwise.
			if (CalcoliGM3D.Lista_SezioneManuale.Count > 0 && !CalcoliGM3D.StratiCreati_Manuale && CalcoliGM3D.Lista_Sondaggi.Count > 2)
			{
				ribbonButton_GeneraModelloManuale.Enabled = true;
			}
			// Manual modelling needs at least two boreholes and one topography point.
			if (CalcoliGM3D.Lista_Sondaggi.Count >= 2 && CalcoliGM3D.Lista_Punti_SupTopografica.Count >= 1)
			{
				ribbonButton_ModellazioneManuale.Enabled = true;
			}
			else
			{
				ribbonButton_ModellazioneManuale.Enabled = false;
			}
			// Deleting is offered once either an automatic or a manual model exists.
			if (CalcoliGM3D.StratiCreati | CalcoliGM3D.StratiCreati_Manuale)
			{
				ribbonButton_EliminaModello.Enabled = true;
			}
			// An existing manual model blocks automatic generation.
			if (CalcoliGM3D.StratiCreati_Manuale)
			{
				ribbonButton_Generamodello.Enabled = false;
			}
			ribbonTextBox1.Text = CalcoliGM3D.MessaggioBarra;
		}
        private void ribbonButton_Generamodello_Click(object sender, EventArgs e)
		{
            try
            {
                // Without activation, projects with three or more boreholes stop here with the
                // registration call; smaller ones continue.
                if (!CalcoliGM3D.Attivazione() && CalcoliGM3D.Lista_Sondaggi.Count >= 3) { ClassRegistrazione.FunzioneAbilitata(-1); return; }

                // With the consistency check on, every borehole is compared stratum by stratum
                // with a reference borehole: element [1] of NumeroMassimoStratiNeiSondaggi picks
                // that borehole and element [0] bounds the stratum index.
                if (ribbonToggleButton_VerificaCongruenza.Pressed)
                {
                    bool flag = false;
                    Sondaggio sondaggio = CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.NumeroMassimoStratiNeiSondaggi()[1]];
                    for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
                    {
                        for (int j = 0; j < CalcoliGM3D.NumeroMassimoStratiNeiSondaggi()[0]; j++)
                        {
                            // A borehole with fewer strata is compared only on the strata it has,
                            // so a missing lower stratum is not a mismatch.
                            if (j >= CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato.Count)
                            {
                                continue;
                            }
                            // Names match ignoring case and outer spaces, colours must be equal.
                            // Example: " Argilla" and "argilla" pass, but the same name with
                            // another colour shows the message and stops the build.
                            if (CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato[j].Trim().ToLower() != sondaggio.List_TipoStrato[j].Trim().ToLower() | CalcoliGM3D.Lista_Sondaggi[i].List_ColoreStrato[j] != sondaggio.List_ColoreStrato[j])
                            {
                                flag = false;
                                MessageBox.Show(ClassTranslate.Translate().Lr(100012, bc.hc(61222)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            flag = true;
                        }
                    }
                    // flag is true only if at least one comparison passed, so with no strata to
                    // compare nothing is built.
                    if (flag)
                    {
                        // The wait cursor covers the build; if it throws, the catch below restores
                        // the default cursor.
                        Cursor = Cursors.WaitCursor;
                        CalcoliGM3D.CostruisciModello_3D();
                        ribbonToggleButton_Trasparenza.Pressed = false;
                        CalcoliGM3D.AbilitaComandi_Modello3DCreato();
                        CalcoliGM3D.Trasparenza_OFF();
                        Cursor = Cursors.Default;
                        visualizzaStratoESezioniToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    CalcoliGM3D.CostruisciModello_3D();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the build or the checks resets the cursor and is shown as a
                // message instead of leaving the event handler.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        private void ribbonButton_ModellazioneManuale_Click(object sender, EventArgs e)
		{
			CalcoliGM3D.NascondiPunti();
			// An automatic model must be deleted before manual modelling starts; if the user
			// declines, only the points stay hidden.
			if (CalcoliGM3D.StratiCreati)
			{
				if (MessageBox.Show(CalcoliGM3D.ModificheModellazioneManuale_2, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					CalcoliGM3D.EliminaModello3D(true, true);
					ScegliSezionePerModellazioneManuale();
				}
			}
			else
			{
				ScegliSezionePerModellazioneManuale();
			}
		}
		/// <summary>
		/// Puts the UI into plane-picking mode: front view, automatic tools disabled, topographic
		/// mesh removed from the scene and its field cleared, manual sections node shown and its
		/// layer turned on.
		/// </summary>
		private void ScegliSezionePerModellazioneManuale()
		{
			model1.SetView(viewType.Front);
			model1.ZoomFit();
			ribbonButton_ControloTopografia.Enabled = false;
			btn_Menu_GeneraModello.Enabled = false;
			ribbonGroup_Strumenti.Enabled = false;
			ribbonGroup_Strutture.Enabled = false;
			CalcoliGM3D.ImpostaPiano_ModellazioneManuale = true;
			CalcoliGM3D.ModellazioneManuale_Attiva = true;
			model.Entities.Remove(CalcoliGM3D.mesh_Sup_Topografica);
			CalcoliGM3D.mesh_Sup_Topografica = null;
			// The check keeps the node from being added twice when the mode is entered again.
			if (!treeView1.Nodes.Contains(CalcoliGM3D.Nodo_Sezioni_Manuale))
			{
				treeView1.Nodes.Add(CalcoliGM3D.Nodo_Sezioni_Manuale);
			}
            model.Layers.TurnOn(CalcoliGM3D.Layer_SezioniCostruiteManuale);
			ribbonTextBox1.Text = CalcoliGM3D.Messaggio_info_MM_01;
		}
        
        private void ribbonButton_GeneraModelloManuale_Click(object sender, EventArgs e)
		{
            if (!CalcoliGM3D.Attivazione() && CalcoliGM3D.Lista_Sondaggi.Count >= 3) { ClassRegistrazione.FunzioneAbilitata(-1); return; }

            bool flag = false;
			// With no manual sections the click does nothing.
			if (CalcoliGM3D.Lista_SezioneManuale.Count > 0)
			{
				checked
				{
					try
					{
						// Any exception from the build counts as a failure.
						flag = CalcoliGM3D.GeneraModelloManuale();
                    }
                    catch { flag = false; }
                    // On failure the in-progress flag is cleared and the partial model deleted
                    // before any retry; the tools disabled when manual modelling began remain
                    // disabled.
                    if (!flag)
                    {
                        CalcoliGM3D.Costruzione3DManualeInCorso= false;
                        CalcoliGM3D.EliminaModello3D(false, false);
						model1.Entities.Regen();
						model1.Invalidate();
						return;
					}
					// On success every layer is shown except topography and the construction
					// sections, and the tools disabled by ScegliSezionePerModellazioneManuale are
					// enabled again together with the section, clip and display buttons.
					model.Layers.TurnAllOn();
					model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
					model.Layers.TurnOff(CalcoliGM3D.Layer_SezioniCostruiteManuale);
					model.Invalidate();
					ribbonButton_ControloTopografia.Enabled = true;
					btn_Menu_GeneraModello.Enabled = true;
					ribbonGroup_Strumenti.Enabled = true;
					ribbonGroup_Strutture.Enabled = true;
					ribbonButton_CatturaSezioneClip.Enabled = true;
					ribbonToggleButton_Sezione.Enabled = true;
					ribbonToggleButton_Clip.Enabled = true;
					ribbonButton_MostraSezioni.Enabled = true;
					ribbonButton_Superfici3D.Enabled = true;
				}
			}
		}
		private void ribbonButton_EliminaModello_Click(object sender, EventArgs e)
        {
			CalcoliGM3D.EliminaModello3D(true, true);
		}

        /// <summary>
        /// Section drawing is allowed only once a model exists; otherwise the toggle is forced back
        /// up.
        /// </summary>
        private void ribbonToggleButton_Sezione_PressedButtonChanged(object sender, EventArgs e)
        {

            model.ActionMode = actionType.None;
            if (CalcoliGM3D.StratiCreati | CalcoliGM3D.StratiCreati_Manuale)
			{
				if (ribbonToggleButton_Sezione.Pressed)
				{
					// The sections node and its show-all child are added together the first time,
					// so testing only the parent keeps a second show-all child from being added.
					if (!treeView1.Nodes.Contains(CalcoliGM3D.Nodo_Sezioni))
					{
						treeView1.Nodes.Add(CalcoliGM3D.Nodo_Sezioni);
						CalcoliGM3D.Nodo_Sezioni.Nodes.Add(CalcoliGM3D.Nodo_MostraTutte);
					}
					CalcoliGM3D.AccendiLayer_Modello3D();
					model1.SetView(viewType.Front);
					model1.ZoomFit();
					// The section-plane layer is turned on only when some planes have already been
					// drawn.
					if (CalcoliGM3D.Lista_PianoSezione.Count > 0)
					{
						model1.Layers.TurnOn(CalcoliGM3D.Layer_PianiSezioni);
					}
					model1.Entities.Regen();
					model1.Invalidate();
					// LineaSez stays true until the toggle is released, the generate menu opens or
					// the sections view is shown, all of which clear it.
					CalcoliGM3D.LineaSez = true;
					visualizzaStratoESezioniToolStripMenuItem.Enabled = true;
				}
				else
				{
					CalcoliGM3D.LineaSez = false;model1.Layers.TurnOff(CalcoliGM3D.Layer_PianiSezioni);
				}
			}
			else
			{
				ribbonToggleButton_Sezione.Pressed = false;
			}
		}

		private void ribbonToggleButton_Clip_Click(object sender, EventArgs e)
        {
			try
			{
				checked
				{
					model.ActionMode = actionType.None;
					if (CalcoliGM3D.StratiCreati | CalcoliGM3D.StratiCreati_Manuale)
					{
						if (ribbonToggleButton_Clip.Pressed)
						{
							model.Layers.TurnOn(CalcoliGM3D.Layer_Default);
							// The clipping plane starts perpendicular to X at the largest X of the
							// topographic mesh, the edge of the model box.
							model1.ClippingPlane1.Normal = Vector3D.AxisX;
							// mesh_Sup_Topografica must be set; it is null for example after
							// manual modelling begins, and the resulting exception goes to the
							// catch, which turns clipping off.
							model1.ClippingPlane1.Distance = CalcoliGM3D.mesh_Sup_Topografica.BoxMax.X;
							PianoClip();
							ribbonButton_CatturaSezioneClip.Enabled = true;
						}
						else
						{
							DisattivaPianoClip();
						}
					}
				}
			}
			catch
			{
				// Any failure leaves clipping fully off, with the toggle up and capture disabled.
				ribbonToggleButton_Clip.Pressed = false;
				ribbonButton_CatturaSezioneClip.Enabled = false;
				DisattivaPianoClip();
			}
        }

		/// <summary>
		/// Ends point selection, commits then closes any pending object manipulation, and activates
		/// the plane with its editing handle drawn in semi-transparent white and capping off.
		/// </summary>
		private void PianoClip()
		{
			model.ActionMode = actionType.None;
			ribbonButton_RimuoviPuntiSelezionati.Enabled = false;
			ribbonToggleButton_SelezionaPunti.Pressed = false;
			model1.ObjectManipulator.Apply();
			model1.ObjectManipulator.Cancel();
			model1.ClippingPlane1.Active = true;
			model1.ClippingPlane1.Edit(Color.FromArgb(120, Color.WhiteSmoke));
			model1.ClippingPlane1.Capping = false;
			model1.Entities.Regen();
			model1.Invalidate();
		}
		/// <summary>
		/// Called for the toggle's off state and before switching views, so it also forces the
		/// toggle up; Cancel ends plane editing before the plane is deactivated.
		/// </summary>
		private void DisattivaPianoClip()
		{
			ribbonToggleButton_Clip.Pressed = false;
			model1.ObjectManipulator.Apply();
			ribbonButton_CatturaSezioneClip.Enabled = false;
			model1.ClippingPlane1.Cancel();
			model1.ClippingPlane1.Active = false;
			model1.Entities.Regen();
			model1.Invalidate();
		}

        private void ribbonButton_CatturaSezioneClip_Click(object sender, EventArgs e)
		{
			CalcoliGM3D.DisegnoSezione_DaPianoClip();
            // A captured section makes the show-all-strata-and-sections menu item usable.
            visualizzaStratoESezioniToolStripMenuItem.Enabled = true;
		}

        private void ribbonButton_MostraModello3D_Click(object sender, EventArgs e)
        {
            Class_DatiGenerali.Stampa_Sezione_o_Modello = false;
            // Clip mode is left before the 3D model is shown.
            DisattivaPianoClip();
            MostraModello3D();
        }

        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            // The textured topography is shown when a texture mesh exists, otherwise the plain
            // surface; the gradient layer is off in both cases.
            if (CalcoliGM3D.mesh_Sup_Texture != null)
            {
                model.Layers.TurnOn(CalcoliGM3D.Layer_TextureTopografia);
                model.Layers.TurnOff(CalcoliGM3D.Layer_GradienteTopografia);
                model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
            }
            else
            {
				model.Layers.TurnOff(CalcoliGM3D.Layer_TextureTopografia);
				model.Layers.TurnOff(CalcoliGM3D.Layer_GradienteTopografia);
				model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
            }
            model1.Invalidate();
        }

        private void ribbonToggleButton_MostraBordi_Click(object sender, EventArgs e)
        {
            if (ribbonToggleButton_MostraBordi.Pressed)
            {
                model1.MostraBordi();
            }
            else
            {
                model1.NascondiBordi();
            }
            model1.Invalidate();
        }

        private void ribbonToggleButton_Trasparenza_Click(object sender, EventArgs e)
        {
            // The transparency slider is usable only while transparency is on; the general data
            // panel is refreshed after either change.
            if (ribbonToggleButton_Trasparenza.Pressed)
            {
                CalcoliGM3D.Trasparenza_ON();
                ribbonTrackBar_Trasparenza.Enabled = true;
            }
            else
            {
                CalcoliGM3D.Trasparenza_OFF();
                ribbonTrackBar_Trasparenza.Enabled = false;
            }
            userControl_DatiGenerali1.Aggiorna_DatiGenerali();
        }

        private void ribbonButton_MostraSezioni_Click(object sender, EventArgs e)
        {
            Class_DatiGenerali.Stampa_Sezione_o_Modello = false;
            // Showing the sections view leaves clip and section-drawing modes.
            DisattivaPianoClip();
            MostraTutteLeSezioni();
            ribbonToggleButton_Sezione.Pressed = false;
            CalcoliGM3D.LineaSez = false;
            // Transparency is reset first and then reapplied only if its toggle is pressed, so the
            // shown sections follow the current setting.
            CalcoliGM3D.Trasparenza_OFF();
            if (ribbonToggleButton_Trasparenza.Pressed)
            {
                CalcoliGM3D.Trasparenza_ON();
            }
            else
            {
                CalcoliGM3D.Trasparenza_OFF();
            }
        }

        private void ribbonButton_Superfici3D_Click(object sender, EventArgs e)
        {
            Class_DatiGenerali.Stampa_Sezione_o_Modello = false;
            DisattivaPianoClip();
            CalcoliGM3D.MostraSuperfici3D();

        }

        private void ribbonToggleButton_Griglia_PressedButtonChanged(object sender, EventArgs e)
		{
			if (ribbonToggleButton_Griglia.Pressed)
			{
				// The grid step always adapts; the size adapts only with at least three topography
				// points, otherwise the previous size stays. The position is updated before the
				// grid is shown.
				model1.ActiveViewport.Grid.AutoStep = true;
				if (CalcoliGM3D.Lista_Punti_SupTopografica.Count >= 3)
				{
					model1.ActiveViewport.Grid.AutoSize = true;
				}
				CalcoliGM3D.AggiornaPosizioneGriglia();
				model1.ActiveViewport.Grid.Visible = true;
			}
			else
			{
				model1.ActiveViewport.Grid.Visible = false;
			}
			model1.Entities.Regen();
			model1.Invalidate();
		}

        private void ribbonToggleButton_CoordinateCursore_Click(object sender, EventArgs e)
        {
            if (ribbonToggleButton_CoordinateCursore.Pressed)
            {
                // The flag follows the toggle state exactly.
                CalcoliGM3D.VisualizzaCoordinateCursore = true;
            }
            else
            {
                CalcoliGM3D.VisualizzaCoordinateCursore = false;
            }
        }

        private void ribbonButton_MostraEtichette_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.MostraLabel();
        }

        private void ribbonButton_NascondiEtichette_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.NascondiLabel();
        }

        private void ribbonButton_NascondiPunti_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.NascondiPunti();
            // accendipunti records the point visibility chosen with these two buttons.
            accendipunti = false;
        }

        private void ribbonButton_MostraPunti_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.MostraPunti();
            accendipunti = true;
        }

        private void ribbonButton_MostraSondaggi_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.MostraSondaggi();

        }

        private void ribbonButton_NascondiSondaggi_Click(object sender, EventArgs e)
        {
            // Hiding boreholes also hides their labels; showing boreholes does not bring labels
            // back.
            CalcoliGM3D.NascondiSondaggi();
            CalcoliGM3D.NascondiLabel();
        }

        private void ribbonButton_MostraProve_Click(object sender, EventArgs e)
        {
            model.Layers.TurnOn(CalcoliGM3D.Layer_GraficoProve);
            model1.Entities.Regen();
            model.Invalidate();
        }

        private void ribbonButton_NascondiProve_Click(object sender, EventArgs e)
        {
            model.Layers.TurnOff(CalcoliGM3D.Layer_GraficoProve);
            model1.Entities.Regen();
            model.Invalidate();
        }

        private void ribbonTrackBar_Trasparenza_Scroll(object sender, EventArgs e)
        {
            // Slider moves apply only while transparency is on; the new level is stored and
            // applied at once.
            if (CalcoliGM3D.Trasparenza)
            {
                CalcoliGM3D.LivelloTrasparenza = ribbonTrackBar_Trasparenza.Value;
                CalcoliGM3D.Trasparenza_ON();
            }
        }

        // //////////////////////////////// IMPORTA DA AGS
        private void B_importDataFormat_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.ImportaAGS();
        }
        private void ImportaSondaggio()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = bc.hc(61154);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Multiselect keeps its default of false, so FileNames holds just the chosen
                    // file and the loop reads one file.
                    string[] fileNames = openFileDialog.FileNames;
                    foreach (string text in fileNames)
                    {
                        CalcoliGM3D.LeggoIlFileEDP_Bottone(text);
                    }
                }
            }
        }
    }
}
