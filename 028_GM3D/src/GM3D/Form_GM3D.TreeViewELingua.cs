/*
 * Handlers for the tree view, status bar and menus of the main form: selecting a tree node
 * switches what the 3D views show, files dropped on particular nodes are read into topography,
 * water-table or borehole data, and clicks in manual modelling pick borehole layers. Most handlers
 * first clear the shared mode flags on CalcoliGM3D (move, SpostaSuPiano, MenuTopografia and
 * others) and then set the one they need, so the flags always describe a single active mode.
 * Display changes are done on Eyeshot layers and entity selection, followed by Regen and
 * Invalidate to redraw. Language changes run through TraduzioneForm, which retranslates the form,
 * its user controls and context menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using C1.Win.Ribbon;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Dormeto.Translation;

namespace GM3D
{
	public partial class Form_GM3D : Form
	{
		/// <summary>
		/// Shows every geological section with its water table, after resetting the mode flags and
		/// hiding all side panels.
		/// </summary>
		private void MostraTutteLeSezioni()
		{
			// With no sections, nothing is shown or reset, but the topographic surface layer is
			// still switched off below.
			if (CalcoliGM3D.List_Sezioni.Count > 0)
			{
				CalcoliGM3D.move = false;
				CalcoliGM3D.SpostaSuPiano = false;
				CalcoliGM3D.MenuVisualizzaStrato = false;
				userControl_PuntiSuperficie1.Visible = false;
				userControl_Modello1.Visible = false;
				userControl_Falda1.Visible = false;
				userControl_AggiungiSondaggioNew1.Visible = false;
				// The temporary borehole from the add-borehole panel is removed, because that
				// panel is hidden here.
				CancellaSondaggio_Temporaneo();
				userControl_ProprietaStratogrid1.Visible = false;
				userControl_GraficoSondaggio1.Visible = false;
				userControl_DatiGenerali1.Visible = false;
				userControl_ModellazioneManuale_Sezione1.Visible = false;
				userControl_Raster1.Visible = false;
				CalcoliGM3D.MenuTopografia = false;
				CalcoliGM3D.SezioneSelezionata = false;
				CalcoliGM3D.MostraSezioni = true;
				CalcoliGM3D.Nascondi3D_2();
				CalcoliGM3D.NascondiPunti();
				// The list index is passed to both calls together with the section, so each
				// section and its water-table line are drawn with the same index.
				for (int i = 0; i < CalcoliGM3D.List_Sezioni.Count; i++)
				{
					Sezione sezione = CalcoliGM3D.List_Sezioni[i];
					CalcoliGM3D.MostraSezione(sezione, i);
					CalcoliGM3D.MostraSezione_Falda(sezione, i);
				}
				CalcoliGM3D.MostraSondaggi();
				// Entities are regenerated on model1 and the redraw is requested on model.
				model1.Entities.Regen();
				model.Invalidate();
			}
			// Runs whether or not any section was shown.
			model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
		}

		/// <summary>
		/// Selects the imported model whose name matches the selected tree node text, opens its
		/// panel and turns on its layers.
		/// </summary>
		private void SelezioneModello()
		{
			for (int i = 0; i < CalcoliGM3D.Lista_ModelliImportati.Count; i++)
			{
				// The first model with a matching name wins because of the break below; models
				// before it are deselected by the last lines of the loop, and models after it are
				// not touched.
				if (treeView1.SelectedNode.Text == CalcoliGM3D.Lista_ModelliImportati[i].NomeModello)
				{
					// Clears every selection in model1 so that only the matched model is
					// highlighted.
					foreach (Entity item in model1.Entities)
					{
						item.Selected = false;
					}
					CalcoliGM3D.Lista_ModelliImportati[i].Modello.Selected = true;
					// The move helper receives the selected block and its index, which later move
					// operations act on.
					SpostaModelloImportato.BloccoSelezionato = CalcoliGM3D.Lista_ModelliImportati[i].Modello;
					CalcoliGM3D.IndiceModelloStrutturaSelezionato = i;
					VisualizzaUserControlModello_TreeView();
					CalcoliGM3D.move = false;
					CalcoliGM3D.SpostaSuPiano = false;
					CalcoliGM3D.MenuVisualizzaStrato = false;
					CalcoliGM3D.MenuTopografia = false;
					CalcoliGM3D.MenuFalda = false;
					CalcoliGM3D.SezioneSelezionata = false;
					CalcoliGM3D.MostraSezioni = false;
					SpostaModelloImportato.ModelloSelezionato = true;
					// During manual modelling the model's layers are left as they are. Otherwise
					// every layer is switched on if its name equals the name of one of the
					// model's layers.
					if (!CalcoliGM3D.ModellazioneManuale_Attiva)
					{
						for (int j = 0; j < model.Layers.Count; j++)
						{
							for (int k = 0; k < CalcoliGM3D.Lista_ModelliImportati[i].Lista_LayerModello.Count; k++)
							{
								if (model.Layers[j].Name == CalcoliGM3D.Lista_ModelliImportati[i].Lista_LayerModello[k].Name)
								{
									model.Layers.TurnOn(model.Layers[j].Name);
								}
							}
						}
						model.Invalidate();
					}
					break;
				}
				CalcoliGM3D.Lista_ModelliImportati[i].Modello.Selected = false;
				SpostaModelloImportato.ModelloSelezionato = false;
			}
		}

		/// <summary>
		/// Highlights the manual section whose tree label matches the selected node and clears the
		/// highlight of the other sections.
		/// </summary>
		public void SelezioneSezioneManuale()
		{
			for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale.Count; i++)
			{
				CalcoliGM3D.SpostaSuPiano = false;
				CalcoliGM3D.MenuVisualizzaStrato = false;
				CalcoliGM3D.SezioneSelezionata = false;
				CalcoliGM3D.MenuTopografia = false;
				CalcoliGM3D.MenuFalda = false;
				SpostaModelloImportato.ModelloSelezionato = false;
				CalcoliGM3D.move = false;
				// Labels are built from a shared prefix and the one-based position, so the section
				// at index 0 matches "<prefix> 1" and index 2 matches "<prefix> 3".
				string text = CalcoliGM3D.StringSezioneManuale + " " + (i + 1);
				if (treeView1.SelectedNode.Text == text)
				{
					// The loops act on the result of Copy; the highlight reaches the drawn
					// entities only if Copy keeps the same entity references.
					SezioneManuale sezioneManuale = CalcoliGM3D.Lista_SezioneManuale[i].Copy(CalcoliGM3D.Lista_SezioneManuale[i]);
					for (int j = 0; j < sezioneManuale.List_obj_SezioneStrato.Count; j++)
					{
						sezioneManuale.List_obj_SezioneStrato[j].SezioneStrato.Selected = true;
					}
					// A section with no layer entities is found through the scene instead: every
					// Mesh whose bounding-box corners both lie within 0.1 of the section's
					// modelling plane is selected.
					if (sezioneManuale.List_obj_SezioneStrato.Count == 0)
					{
						foreach (Entity entity2 in model.Entities)
						{
							if (entity2.GetType() == typeof(Mesh) && Math.Abs(sezioneManuale.Piano_Modellazione_Manuale.DistanceTo(entity2.BoxMax)) < 0.1 && Math.Abs(sezioneManuale.Piano_Modellazione_Manuale.DistanceTo(entity2.BoxMin)) < 0.1)
							{
								entity2.Selected = true;
							}
						}
					}
				}
				else
				{
					SezioneManuale sezioneManuale = CalcoliGM3D.Lista_SezioneManuale[i].Copy(CalcoliGM3D.Lista_SezioneManuale[i]);
					for (int k = 0; k < sezioneManuale.List_obj_SezioneStrato.Count; k++)
					{
						sezioneManuale.List_obj_SezioneStrato[k].SezioneStrato.Selected = false;
					}
				}
			}
			// Runs after the loop even when no label matched, so the manual sections layer is
			// always on and the topographic surface always off afterwards.
			model.Layers.TurnOn(CalcoliGM3D.Layer_SezioniCostruiteManuale);
			model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
		}

		/// <summary>
		/// Opens the manual-section editor for the section chosen in the tree, but only when no
		/// edit is already running (index -1).
		/// </summary>
		public void ApriModificaSezioneManuale()
		{
			if (CalcoliGM3D.IndiceSezioneManuale_Modifica == -1)
			{
				CalcoliGM3D.SpostaSuPiano = false;
				CalcoliGM3D.MenuVisualizzaStrato = false;
				CalcoliGM3D.SezioneSelezionata = false;
				CalcoliGM3D.MenuTopografia = false;
				CalcoliGM3D.MenuFalda = false;
				SpostaModelloImportato.ModelloSelezionato = false;
				CalcoliGM3D.move = false;
				// The editor works on a copy of the list entry, so the stored section changes only
				// when the editor writes it back; IndiceSezioneManuale_TreeView must be a valid
				// index here.
				CalcoliGM3D.SezioneManualeInCostruzione = CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_TreeView].Copy(CalcoliGM3D.Lista_SezioneManuale[CalcoliGM3D.IndiceSezioneManuale_TreeView]);
				// Recording the edit index blocks any further call from opening a second edit
				// until it is set back to -1.
				CalcoliGM3D.IndiceSezioneManuale_Modifica = CalcoliGM3D.IndiceSezioneManuale_TreeView;
				userControl_ModellazioneManuale_Sezione1.ModificaSezioneManuale();
				userControl_ModellazioneManuale_Sezione1.Visible = true;
			}
		}

		/// <summary>
		/// Remembers the dragged node and selects it before starting a drag of that node with the
		/// Copy effect.
		/// </summary>
		private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			dragNode = (TreeNode)e.Item;
			treeView1.SelectedNode = dragNode;
			DoDragDrop(e.Item, DragDropEffects.Copy);
		}

		/// <summary>
		/// Only file drops are accepted as they enter the tree; other data gets no effect.
		/// </summary>
		private void treeView1_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// A file drop is dispatched by the node under the cursor: the points node and the
		/// water-table node both accept topography-format files, and the boreholes node accepts the
		/// two borehole formats.
		/// </summary>
		private void treeView1_DragDrop(object sender, DragEventArgs e)
		{
			// Drag coordinates are in screen space and must be converted to tree client
			// coordinates before hit-testing.
			TreeNode nodeAt = treeView1.GetNodeAt(treeView1.PointToClient(new Point(e.X, e.Y)));
			if (e.Data.GetDataPresent(DataFormats.FileDrop) && CalcoliGM3D.Nodo_Punti == nodeAt)
			{
				if (CalcoliGM3D.EstensioneFileTopografia(e))
				{
					// The wait cursor covers reading, drawing and refilling the grid; if one of
					// these throws, it is not put back here.
					base.Cursor = Cursors.WaitCursor;
					CalcoliGM3D.LeggiFileTopografia_DragDrop(e);
					CalcoliGM3D.MostraPunti();
					userControl_PuntiSuperficie1.RiempiDataGrid();
					base.Cursor = Cursors.Default;
				}
				else
				{
					e.Effect = DragDropEffects.None;
					MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			if (e.Data.GetDataPresent(DataFormats.FileDrop) && CalcoliGM3D.Nodo_Falda == nodeAt)
			{
				if (CalcoliGM3D.EstensioneFileTopografia(e))
				{
					base.Cursor = Cursors.WaitCursor;
					// Water-table data reuses the topography extension check but is read with its
					// own reader and fills only the water-table grid, without redrawing points.
					CalcoliGM3D.LeggiFileFalda_DragDrop(e);
					userControl_Falda1.RiempiDataGrid();
					base.Cursor = Cursors.Default;
				}
				else
				{
					e.Effect = DragDropEffects.None;
					MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			// Drops that are not files, or not on the boreholes node, end here after any of the
			// checks above.
			if (!e.Data.GetDataPresent(DataFormats.FileDrop) || CalcoliGM3D.Nodo_Sondaggi != nodeAt)
			{
				return;
			}
			// The plain format is tested before the global one; a file that passes neither gets
			// the borehole-format message.
			if (CalcoliGM3D.EstensioneFileEDP(e))
			{
				CalcoliGM3D.LeggoIlFileEDP_DragDrop(e);
			}
			else if (CalcoliGM3D.EstensioneFileEDPGLOBAL(e))
			{
				CalcoliGM3D.LeggoIlFileEDPGLOBAL_DragDrop(e);
			}
			else
			{
				e.Effect = DragDropEffects.None;
				MessageBox.Show(CalcoliGM3D.FileEDP_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// While dragging, the node under the cursor becomes the selected node, so the user can see
		/// where the drop will land.
		/// </summary>
		private void treeView1_DragOver(object sender, DragEventArgs e)
		{
			// Focus is given to the tree so that the selection highlight is shown during the drag.
			treeView1.Focus();
			TreeNode nodeAt = treeView1.GetNodeAt(treeView1.PointToClient(new Point(e.X, e.Y)));
			if (nodeAt == null)
			{
				e.Effect = DragDropEffects.None;
				return;
			}
			e.Effect = DragDropEffects.Move;
			// tempDropNode stores the last node selected, so selection changes only when the
			// cursor moves onto a different node rather than on every DragOver event.
			if (tempDropNode != nodeAt)
			{
				treeView1.SelectedNode = nodeAt;
				tempDropNode = nodeAt;
			}
		}

		/// <summary>
		/// Writes a message in the ribbon text box that serves as the status line.
		/// </summary>
		public void TestoBarra(string Messaggio)
        {
            ribbonTextBox1.Text = Messaggio;
        }
        /// <summary>
        /// Builds the version caption from the product name and version plus the licence kind
        /// returned by the registration class.
        /// </summary>
        private void setRibbonButtoVersione()
        {
            string st = "GM3D - " + Application.ProductName + " v. " + Application.ProductVersion;
            switch (ClassRegistrazione.VersionWP(-1))
            {
                case ClassRegistrazione.EVersion.DEMO:
                    st += " - DEMO";
                    break;
                case ClassRegistrazione.EVersion.BASIC:
                    st += " - Basic";
                    break;
                case ClassRegistrazione.EVersion.FULL:
                    st += " - Full";
                    break;
                case ClassRegistrazione.EVersion.TRIAL:
                    // A trial licence shows the remaining days, e.g. a countdown of 12 gives "...
                    // - DEMO (12 gg)".
                    st = st + " - DEMO (" + ClassRegistrazione.LicenzaGPA_WP.CountDown + " gg)";
                    break;
            }
            this.PaneInformazioniVersione.Text = st + " DormeTo";
            this.StatusButtonLanguage.Text = " " + ClassTranslate.Translate().CurrentLanguage.ToUpper() + " ";
            // The stored version text is the caption without the suffix added to the pane text
            // above.
            Class_DatiGenerali.VersioneSoftware = st;
        }

        /// <summary>
        /// Hovering the label arms the link: the flag is set and the status-bar click handler is
        /// attached.
        /// </summary>
        private void ribbonLabel3_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            ClickLinkDormeto = true;
            // Removing the handler before adding it keeps exactly one subscription, however many
            // times the mouse enters the label.
            ribbonLabel3.StatusBar.Click -= ClickLabel_Link;
            ribbonLabel3.StatusBar.Click += ClickLabel_Link;
        }
        /// <summary>
        /// The handler listens on the whole status bar, so the flag limits it to clicks made while
        /// the pointer is over the label; it is cleared after opening, so one hover opens the page
        /// once.
        /// </summary>
        void ClickLabel_Link(object sender, EventArgs e)
        {
            if (ClickLinkDormeto)
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://www.vendor.example")
                {
                    UseShellExecute = true
                });
                ClickLinkDormeto = false;
            }
        }
        private void ribbonLabel3_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            ClickLinkDormeto = false;
        }

        /// <summary>
        /// Same pattern as the link label: the flag records hovering and the handler is subscribed
        /// once.
        /// </summary>
        private void StatusButtonLanguage_MouseEnter(object sender, EventArgs e)
        {
            this.MouseSuLabel = true;
            StatusButtonLanguage.StatusBar.Click -= ClickLabel_Language;
            StatusButtonLanguage.StatusBar.Click += ClickLabel_Language;
        }
        private void StatusButtonLanguage_MouseLeave(object sender, EventArgs e)
        {
            this.MouseSuLabel = false;
        }
        /// <summary>
        /// Opens the language chooser only for clicks made over the language label, then
        /// retranslates the whole form.
        /// </summary>
        private void ClickLabel_Language(object sender, EventArgs e)
        {
            if (MouseSuLabel)
            {
                ClassTranslate.Translate().showFormSelectLanguage();
                TraduzioneForm();
            }
        }
        /// <summary>
        /// CalcoliGM3D.Traduzione runs first so its strings are in the new language before the form
        /// and user controls are translated.
        /// </summary>
        private void TraduzioneForm()
        {
            CalcoliGM3D.Traduzione();
            ClassTranslate.Translate().translateForm(this);
            StatusButtonLanguage.Text = Program.initRegistrationHelp_GM3D();
            gsControlWebBrowser1.SelectedLanguage = ClassTranslate.Translate().CurrentLanguage;
            userControl_AggiungiSondaggioNew1.TraduzioneUserControl();
            userControl_Falda1.TraduzioneUserControl();
            userControl_PuntiSuperficie1.TraduzioneUserControl();
            userControl_GraficoSondaggio1.TraduzioneUserControl();
            userControl_ModellazioneManuale_Sezione1.TraduzioneUserControl();
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickModel);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickPuntiModel);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickNODOSuperficieTreeView);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickTopografiaTreeView);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickFaldaTreeView);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickNODOSondaggiTreeView);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_TutteLeSezioni);
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickSondaggioModel);
            // These menu items are set by text ID after their context menu has been translated, so
            // the texts given here are the ones shown; the second argument is the text used when
            // no translation is found.
            this.pianoXYToolStripMenuItem.Text = ClassTranslate.Translate().Lr(182, "Piano XY");
            this.pianoXZToolStripMenuItem.Text = ClassTranslate.Translate().Lr(183, "Piano XZ");
            this.pianoYZToolStripMenuItem.Text = ClassTranslate.Translate().Lr(184, "Piano YZ");
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickStratoTreeView);
            this.visualizzaSuperficieStratoToolStripMenuItem1.Text = ClassTranslate.Translate().Lr(172, "Visualizza solo superficie strato");
            this.visualizzaTutteToolStripMenuItem.Text = ClassTranslate.Translate().Lr(173, "Visualizza tutte");
            this.visualizzaStratoESuperficieToolStripMenuItem.Text = ClassTranslate.Translate().Lr(174, "Visualizza strato e superficie");
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickSezioneTreeView);
            this.esportaInDWGToolStripMenuItem.Text = ClassTranslate.Translate().Lr(178, "Salva come formato DWG");
            this.esportaInDXFToolStripMenuItem.Text = ClassTranslate.Translate().Lr(179, "Salva come formato DXF (per Plaxis)");
            this.esportaSezionePerSlopeToolStripMenuItem.Text = ClassTranslate.Translate().Lr(100010, "Salva come formato DXF (per Slope)");
            ClassTranslate.Translate().translateContextMenu(this.contextMenuStrip_ClickStrutturaTreeView);
            // A colon is added after the translated label text.
            this.ribbonNumericBox_CambioRaggioSondaggio.Label = ClassTranslate.Translate().Lr(187, "Cambio raggio sondaggi") + ":";
            this.ribbonTextBox1.Text = ClassTranslate.Translate().Lr(147, "Pronto");
        }

        /// <summary>
        /// Builds a copy of the topographic surface coloured by elevation, shows it on its own
        /// layer and shows the legend with the Z range.
        /// </summary>
        private void gradienteSuperficieTopograficaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                panel_Legenda_ColorGradient.Visible = true;
                // The legend range is read from the surface point list as it stands before the
                // save call below adds points from the manual sections.
                double Zmax = CalcoliGM3D.Coordinata_Z_MaxSuperioreSuperficie(CalcoliGM3D.Lista_Punti_SupTopografica);
                double Zmin = CalcoliGM3D.Coordinata_Z_MinInferioreSuperficie(CalcoliGM3D.Lista_Punti_SupTopografica);
                label_Zmax.Text = Zmax.ToString("F2");
                label_Zmin.Text = Zmin.ToString("F2");
                CalcoliGM3D.SalvaPuntiSuperficeTopograficaDaListaSezioniManuai();
                // The surface is rebuilt by triangulating the point list, and vertical faces are
                // removed from it before it is cloned.
                CalcoliGM3D.mesh_Sup_Topografica = (Mesh)Utility.Triangulate(CalcoliGM3D.Lista_Punti_SupTopografica, Mesh.natureType.RichSmooth);
                CalcoliGM3D.EliminaParetiVerticaliSuperficie(CalcoliGM3D.mesh_Sup_Topografica);
                // Colouring is applied to a clone, so the plain surface mesh keeps its own
                // appearance for the topography layer.
                Mesh modello = (Mesh)CalcoliGM3D.mesh_Sup_Topografica.Clone();
                CalcoliGM3D.ColorazioneModelloGradiente(modello, Zmin, Zmax, CalcoliGM3D.Lista_Punti_SupTopografica);
                CalcoliGM3D.mesh_Sup_Topografica_Gradiente = modello;
                model.Entities.Add(CalcoliGM3D.mesh_Sup_Topografica_Gradiente, CalcoliGM3D.Layer_GradienteTopografia);
                CalcoliGM3D.Trasparenza_OFF();
                model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
                model.Layers.TurnOn(CalcoliGM3D.Layer_GradienteTopografia);
                // The coloured copy is raised by 0.01 along Z so it lies just above the plain
                // surface at the same place.
                CalcoliGM3D.mesh_Sup_Topografica_Gradiente.Translate(0.0, 0.0, 0.01);
                model.Entities.Regen();
                model.Invalidate();
            }
            catch (Exception ex)
            {
                panel_Legenda_ColorGradient.Visible = false;
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        /// <summary>
        /// Acts only when the gradient layer exists: the legend is hidden and the gradient mesh is
        /// removed from the scene.
        /// </summary>
        private void SpegniLayerGradiente()
        {
            if (model.Layers.Contains(CalcoliGM3D.Layer_GradienteTopografia))
            {
                model.Layers.TurnOn(CalcoliGM3D.Layer_GradienteTopografia);
                panel_Legenda_ColorGradient.Visible = false;
                model.Entities.Remove(CalcoliGM3D.mesh_Sup_Topografica_Gradiente);
                model.Invalidate();
            }
        }

        /// <summary>
        /// Returns true when a change may go ahead: either no manual layers exist yet, or the user
        /// agrees to delete the manual 3D model; a "No" returns false.
        /// </summary>
        public bool ImpedisciModifiche_ModellazioneManuale()
        {
            if (CalcoliGM3D.StratiCreati_Manuale)
            {
                MessageBox.Show(CalcoliGM3D.ModificheModellazioneManuale, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (MessageBox.Show(CalcoliGM3D.ModificheModellazioneManuale_2, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Deleting the model also clears the borehole selection and the move lists, so
                    // no stale indices remain for later moves.
                    CalcoliGM3D.EliminaModello3D(true, true);
                    DeselezionaSondaggio();
                    CalcoliGM3D.move = false;
                    CalcoliGM3D.IndexSposta.Clear();
                    CalcoliGM3D.IndexSposta_Grafico.Clear();
                    return true;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// In manual modelling, a click on a layer of one of the two chosen boreholes selects that
        /// layer and stores its soil type, colour and top and bottom points for drawing the link
        /// between the two.
        /// </summary>
        private void SelezionaStratoSondaggio_MM(MouseEventArgs e)
        {
            // Picking runs only with manual modelling on, no plane being set and no view action
            // active in model1.
            if (CalcoliGM3D.ModellazioneManuale_Attiva && !CalcoliGM3D.ImpostaPiano_ModellazioneManuale && model1.ActionMode == actionType.None)
            {
                try
                {
                    int n = model.GetEntityUnderMouseCursor(e.Location, true);
                    if (model.Entities.Count > 0 && n >= 0 && n <= model.Entities.Count)
                    {
                        Entity entity = model.Entities[n];
                        // Only entities of the same runtime type as the first mesh of the first
                        // chosen borehole are handled.
                        if (entity.GetType().ToString() == CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[0].GetType().ToString())
                        {
                            // Clicking an already selected layer deselects it; the flag of the
                            // borehole that owns it is cleared and the reference marks and linking
                            // lines are redrawn.
                            if (entity.Selected)
                            {
                                entity.Selected = false;
                                for (int i = 0; i < CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio.Count; i++)
                                {
                                    if (entity == CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[i])
                                    {
                                        CalcoliGM3D.Sondaggi1_Selezionato = false;
                                        CalcoliGM3D.DisegnaRiferimentoStrati();
                                        CalcoliGM3D.DisegnoLineeTraDueStrati();
                                        return;
                                    }
                                }
                                for (int j = 0; j < CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio.Count; j++)
                                {
                                    if (entity == CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[j])
                                    {
                                        CalcoliGM3D.Sondaggi2_Selezionato = false;
                                        CalcoliGM3D.DisegnaRiferimentoStrati();
                                        CalcoliGM3D.DisegnoLineeTraDueStrati();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // The index l runs up to the layer count of each manual borehole,
                                // and the bounds checks keep it inside the mesh lists of the two
                                // chosen boreholes.
                                for (int k = 0; k < CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale.Count; k++)
                                {
                                    bool flag = false;
                                    for (int l = 0; l < CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale[k].List_Mesh_Sondaggio.Count; l++)
                                    {
                                        if (l < CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio.Count && entity == CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[l])
                                        {
                                            // Only one layer per borehole can be selected, so all
                                            // of that borehole's meshes are deselected before the
                                            // clicked one is selected.
                                            for (int m = 0; m < CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio.Count; m++)
                                            {
                                                CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[m].Selected = false;
                                            }
                                            CalcoliGM3D.sondaggio1_MM.List_Mesh_Sondaggio[l].Selected = true;
                                            flag = true;
                                            CalcoliGM3D.TipoTerreno1_MM = CalcoliGM3D.sondaggio1_MM.List_TipoStrato[l];
                                            CalcoliGM3D.Colore1_MM = CalcoliGM3D.sondaggio1_MM.List_ColoreStrato[l];
                                            // The top of layer l is the borehole's head P when l
                                            // is 0, otherwise the base of layer l-1; e.g. l = 2
                                            // gives top Lista_PuntiDiBase[1] and bottom
                                            // Lista_PuntiDiBase[2].
                                            if (l == 0)
                                            {
                                                CalcoliGM3D.PuntoSuperiore1_MM = CalcoliGM3D.sondaggio1_MM.P;
                                            }
                                            else
                                            {
                                                CalcoliGM3D.PuntoSuperiore1_MM = CalcoliGM3D.sondaggio1_MM.Lista_PuntiDiBase[l - 1];
                                            }
                                            CalcoliGM3D.PuntoInferiore1_MM = CalcoliGM3D.sondaggio1_MM.Lista_PuntiDiBase[l];
                                            CalcoliGM3D.Sondaggi1_Selezionato = true;
                                            model.Invalidate();
                                        }
                                        if (l < CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio.Count && entity == CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[l])
                                        {
                                            for (int num = 0; num < CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio.Count; num++)
                                            {
                                                CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[num].Selected = false;
                                            }
                                            CalcoliGM3D.sondaggio2_MM.List_Mesh_Sondaggio[l].Selected = true;
                                            flag = true;
                                            CalcoliGM3D.TipoTerreno2_MM = CalcoliGM3D.sondaggio2_MM.List_TipoStrato[l];
                                            CalcoliGM3D.Colore2_MM = CalcoliGM3D.sondaggio2_MM.List_ColoreStrato[l];
                                            if (l == 0)
                                            {
                                                CalcoliGM3D.PuntoSuperiore2_MM = CalcoliGM3D.sondaggio2_MM.P;
                                            }
                                            else
                                            {
                                                CalcoliGM3D.PuntoSuperiore2_MM = CalcoliGM3D.sondaggio2_MM.Lista_PuntiDiBase[l - 1];
                                            }
                                            CalcoliGM3D.PuntoInferiore2_MM = CalcoliGM3D.sondaggio2_MM.Lista_PuntiDiBase[l];
                                            CalcoliGM3D.Sondaggi2_Selezionato = true;
                                            model.Invalidate();
                                        }
                                    }
                                    // After the first borehole that held the clicked mesh, the
                                    // drawing is refreshed once and the search stops.
                                    if (flag)
                                    {
                                        CalcoliGM3D.DisegnaRiferimentoStrati();
                                        CalcoliGM3D.DisegnoLineeTraDueStrati();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Selects, across all manual-modelling boreholes, every layer whose colour and soil type
        /// both match the given ones, and deselects all the others.
        /// </summary>
        private void SelezionaStratoUguale(Sondaggio S, string TipoTerreno, Color ColoreStrato)
        {
            for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale.Count; i++)
            {
                for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale[i].List_ColoreStrato.Count; j++)
                {
                    // The colour, type and mesh lists are read with the same index j, so they must
                    // stay aligned and the mesh list must hold at least as many entries as the
                    // colour list.
                    if (CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale[i].List_ColoreStrato[j] == ColoreStrato && CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale[i].List_TipoStrato[j] == TipoTerreno)
                    {
                        CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale[i].List_Mesh_Sondaggio[j].Selected = true;
                        model.Invalidate();
                    }
                    else
                    {
                        CalcoliGM3D.Lista_Sondaggi_ModellazioneManuale[i].List_Mesh_Sondaggio[j].Selected = false;
                    }
                }
            }
        }

        private void Form_GM3D_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Exports the current section in the format used for slope analysis.
        /// </summary>
        private void esportaSezionePerSlopeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.Esporta_Sezione_Slope();
        }
	}
}
