/*
 * Handles mouse input on the Eyeshot 3D viewport and on the project tree of the form. Hovering in
 * move mode slides four temporary arrows to the selected borehole, while a left-button drag
 * translates that borehole's entities by the plane delta from moveFrom, which MouseDown seeds and
 * MouseMove advances. Viewport clicks reset the tree colours and then run selection, distance
 * measuring, context menus, manual modelling steps and the placing of imported models. Tree clicks
 * select the node under the pointer, dispatch through AfterSelect by comparing node text with the
 * root nodes, and then pick a context menu from flags the selection methods leave in CalcoliGM3D
 * and SpostaModelloImportato.
 */
using C1.Win.Ribbon;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using DormetoBars;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using System.Xml.XPath;

namespace GM3D
{
	public partial class Form_GM3D : Form
	{
		/// <summary>
		/// Moves the arrows relative to where they are: each is translated by the vector from
		/// centerOfArrows to the point P of the borehole at IndiceSondaggioLista, so centerOfArrows
		/// must always hold their current centre. For example, a centre of (0,0,0) and P of (5,2,0)
		/// give a shift of (5,2,0), and the centre becomes (5,2,0).
		/// </summary>
		private void TranslateAndShowArrows()
		{
			Point point = model.PointToClient(Cursor.Position);
			entityIndex = model.GetEntityUnderMouseCursor(point, true);
			// With nothing under the cursor the arrows are only taken off the temporary entities;
			// their positions and centerOfArrows are kept for the next hover.
			if (entityIndex < 0)
			{
				if (tempArrows != null)
				{
					model.TempEntities.Remove(tempArrows[0]);
					model.TempEntities.Remove(tempArrows[1]);
					model.TempEntities.Remove(tempArrows[2]);
					model.TempEntities.Remove(tempArrows[3]);
				}
				model.Invalidate();
				return;
			}
			Point3D p = CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].P;
			Vector3D val = new Vector3D(centerOfArrows, p);
			tempArrows[0].Translate(val);
			tempArrows[2].Translate(val);
			tempArrows[1].Translate(val);
			tempArrows[3].Translate(val);
			centerOfArrows = p;
			// The re-add is decided by count alone: with fewer than four temporary entities all
			// four arrows are added again.
			if (model.TempEntities.Count < 4)
			{
				model.TempEntities.Add(tempArrows[0]);
				model.TempEntities.Add(tempArrows[1]);
				model.TempEntities.Add(tempArrows[2]);
				model.TempEntities.Add(tempArrows[3]);
				model.TempEntities.UpdateBoundingBox();
			}
			model.Invalidate();
		}

		private void model1_MouseEnter(object sender, EventArgs e)
		{
            // Flag read elsewhere to know whether the pointer is inside the viewport.
            CalcoliGM3D.MouseDentroIlModel = true;
		}

		private void model1_MouseLeave(object sender, EventArgs e)
		{
            CalcoliGM3D.MouseDentroIlModel = false;
		}

		/// <summary>
		/// Skipped while the wait cursor shows; any exception is swallowed without notice.
		/// </summary>
		private void model1_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				if (!(Cursor == Cursors.WaitCursor))
				{
                    CalcoliGM3D.SpostaSondaggioMouse();
                    SpostaModelloImportato.MouseUpSulModel();
					// The flag is cleared after one refresh, so the property grid is refilled once
					// per finished model drag.
					if (SpostaModelloImportato.AggiornaUserControlModello)
					{
                        userControl_Modello1.RiempiPropertyGrid(CalcoliGM3D.Lista_ModelliImportati[CalcoliGM3D.IndiceModelloStrutturaSelezionato].Modello);
						SpostaModelloImportato.AggiornaUserControlModello = false;
					}
					// The bitwise OR on two bools evaluates both sides and gives the same result
					// as ||; the clip plane is rebuilt and its plane and normal are stored for
					// later use.
					if ((CalcoliGM3D.StratiCreati | CalcoliGM3D.StratiCreati_Manuale) && ribbonToggleButton_Clip.Pressed)
					{
						PianoClip();
                        CalcoliGM3D.PianoSezioneClip = model1.ClippingPlane1.Plane;
                        CalcoliGM3D.NormaleAlPianoSezioneClip = model1.ClippingPlane1.Normal;
					}
					if (!ribbonToggleButton_Sezione.Pressed)
					{
                        CalcoliGM3D.LineaSez = false;
						model1.Layers.TurnOff(CalcoliGM3D.Layer_PianiSezioni);
					}
					if (accendipunti)
					{
                        model1.Layers.TurnOn(CalcoliGM3D.Layer_Punti);
					}
                    // Deselects every stratum section entity of every manual section, so no manual
                    // section stays highlighted after the button is released.
                    for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale.Count; i++)
					{
                        for (int j = 0; j < CalcoliGM3D.Lista_SezioneManuale[i].List_obj_SezioneStrato.Count; j++)
						{
							((Entity)CalcoliGM3D.Lista_SezioneManuale[i].List_obj_SezioneStrato[j].SezioneStrato).Selected = false;
						}
					}
					if (Class_Raster.ScegliPuntoRotazione)
					{
						Class_Raster.ScegliPuntoRotazione = false;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the plane point under the cursor as moveFrom, the start of a drag that MouseMove
		/// continues.
		/// </summary>
		private void model1_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (TrascinamentoModello(e))
				{
					model.ScreenToPlane(e.Location, plane, out moveFrom);
					SpostaModelloImportato.MouseDownSulModel();
				}
			}
			catch
			{
			}
		}

		// A left-button drag in move mode, with no wait cursor, no Eyeshot action active and not
		// over the viewport toolbar: MouseDown records moveFrom and MouseMove drags under it alike.
		private bool TrascinamentoModello(MouseEventArgs e) =>
			!(Cursor == Cursors.WaitCursor) && CalcoliGM3D.move && e.Button == MouseButtons.Left && model.ActionMode == actionType.None && !((BarBase)model.ActiveViewport.ToolBar).Contains(e.Location);

		private void model1_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				// While an Eyeshot action such as rotate or zoom is running, the point layer is
				// hidden; the point-selection toggle turns it back on just below.
				if (model.ActionMode != actionType.None)
				{
                    CalcoliGM3D.MostraPuntiSulModel = false;
					model1.Layers.TurnOff(CalcoliGM3D.Layer_Punti);
				}
				if (ribbonToggleButton_SelezionaPunti.Pressed)
				{
					model1.Layers.TurnOn(CalcoliGM3D.Layer_Punti);
				}
				SelezionaPunto(e);
				VisualizzaCoordinate(e, ribbonTextBox_CoordinateXY);
				// A plain hover in move mode, with no button held, only repositions the arrows.
				if (CalcoliGM3D.move && e.Button == MouseButtons.None)
				{
					TranslateAndShowArrows();
				}
				// The same condition as in MouseDown, which records moveFrom; otherwise the first
				// delta would be computed from an old point.
				if (TrascinamentoModello(e))
				{
					if (e.Button == MouseButtons.Left && CalcoliGM3D.move)
					{
						// The arrows are removed for the whole drag and come back through
						// TranslateAndShowArrows on the next hover.
						model.TempEntities.Remove(tempArrows[0]);
						model.TempEntities.Remove(tempArrows[1]);
						model.TempEntities.Remove(tempArrows[2]);
						model.TempEntities.Remove(tempArrows[3]);
						EntityList val = new EntityList();
						// The moved set is the entities listed in IndexSposta plus the borehole
						// entity at IndiceEntitaSondaggio, and the chart entities in
						// IndexSposta_Grafico only when the borehole has NCOLPI values.
						for (int i = 0; i < CalcoliGM3D.IndexSposta.Count; i++)
						{
							val.Add(model.Entities[CalcoliGM3D.IndexSposta[i]]);
						}
						Entity entity = model.Entities[CalcoliGM3D.IndiceEntitaSondaggio];
						EntityList val2 = new EntityList();
						if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].List_NCOLPI.Count > 0)
						{
							for (int j = 0; j < CalcoliGM3D.IndexSposta_Grafico.Count; j++)
							{
								val2.Add(model.Entities[CalcoliGM3D.IndexSposta_Grafico[j]]);
							}
						}
                        model.ScreenToPlane(e.Location, plane, out Point3D pt);
						// The delta is taken from the previous point, not the drag start: moveFrom
						// (10,0,0) and pt (12,1,0) give (2,1,0), and storing pt in moveFrom
						// afterwards keeps each step incremental.
						Vector3D val3 = Vector3D.Subtract(pt, moveFrom);
						for (int k = 0; k < val.Count; k++)
						{
							val[k].Translate(val3);
						}
						entity.Translate(val3);
						if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].List_NCOLPI.Count > 0)
						{
							for (int l = 0; l < val2.Count; l++)
							{
								val2[l].Translate(val3);
							}
						}
						// Regen is needed after Translate so the moved entities are redrawn at
						// their new place.
						model.Entities.Regen((RegenOptions)null);
						model.Invalidate();
						moveFrom = pt;
					}
				}
			}
			catch
			{
			}
		}

		private void model1_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
                // Every borehole node is put back to black on white before this click selects
                // anything.
                for (int i = 0; i < CalcoliGM3D.Nodo_Sondaggi.Nodes.Count; i++)
				{
                    CalcoliGM3D.Nodo_Sondaggi.Nodes[i].BackColor = Color.White;
                    CalcoliGM3D.Nodo_Sondaggi.Nodes[i].ForeColor = Color.Black;
				}
				// While a raster rotation point is being chosen, the click goes to the raster
				// control instead of hiding every user control.
				if (!Class_Raster.ScegliPuntoRotazione)
				{
					NascondiTuttiUserControl();
				}
				else
				{
					userControl_Raster1.ScegliPuntoDiRotazioneClick();
				}
				// A middle click ends move mode, clears the Eyeshot action and removes the arrows.
				if (e.Button == MouseButtons.Middle && CalcoliGM3D.move)
				{
					model.ActionMode = actionType.None;
					CalcoliGM3D.move = false;
					CalcoliGM3D.SpostaSuPiano = false;
					if (tempArrows != null)
					{
						model.TempEntities.Remove(tempArrows[0]);
						model.TempEntities.Remove(tempArrows[1]);
						model.TempEntities.Remove(tempArrows[2]);
						model.TempEntities.Remove(tempArrows[3]);
					}
				}
				if (!(Cursor == Cursors.WaitCursor))
				{
					CancellaSondaggio_Temporaneo();
                    SpostaModelloImportato.ClickSulModel(e);
                    VisualizzaUserControlModello();
                    // Moving onto a point is offered only while an imported model is selected.
                    if (SpostaModelloImportato.ModelloSelezionato)
					{
						ribbonToggleButton_SpostaSuPunto.Enabled = true;
					}
					else
					{
						ribbonToggleButton_SpostaSuPunto.Enabled = false;
					}
					treeView1.HideSelection = true;
					SelezionaSondaggio(e);
					// In manual modelling the selected-borehole click handling is skipped.
					if (!CalcoliGM3D.ModellazioneManuale_Attiva)
					{
						ClickSuSondaggioSelezionato(CalcoliGM3D.IndiceSondaggioSelezionato);
					}
					CalcoliGM3D.ModificaPunto = false;
					MisuraDistanza(e);
					if (model.ActionMode != actionType.None)
					{
						ribbonToggleButton_Sezione.Pressed = false;
					}
					// The three checks are independent, so one right click can open more than one
					// menu, for instance the point menu together with the general or the borehole
					// menu.
					if (e.Button == MouseButtons.Right && !CalcoliGM3D.ModellazioneManuale_Attiva && model.ActionMode == actionType.None)
					{
						if (!CalcoliGM3D.SondaggioSelezionato)
						{
							((ToolStripDropDown)contextMenuStrip_ClickModel).Show(Cursor.Position);
						}
						if (CalcoliGM3D.PuntoSelezionato)
						{
							((ToolStripDropDown)contextMenuStrip_ClickPuntiModel).Show(Cursor.Position);
						}
						if (CalcoliGM3D.SondaggioSelezionato)
						{
							((ToolStripDropDown)contextMenuStrip_ClickSondaggioModel).Show(Cursor.Position);
						}
					}
					CalcoliGM3D.DisegnaPianoSezione();
					if (e.Button == MouseButtons.Left && CalcoliGM3D.ModellazioneManuale_Attiva)
					{
						// A null section code means the section under construction is new; only
						// then is the section control initialised when it is first shown.
						bool flag = false;
						if (CalcoliGM3D.SezioneManualeInCostruzione.CodiceSezioneManuale == null)
						{
							flag = true;
						}
						// While the plane is being set, a left click defines the modelling plane;
						// the section control opens only once that step is over.
						if (CalcoliGM3D.ImpostaPiano_ModellazioneManuale)
						{
							CalcoliGM3D.PianoModellazione();
						}
						if (!CalcoliGM3D.ImpostaPiano_ModellazioneManuale && !userControl_ModellazioneManuale_Sezione1.Visible)
						{
							userControl_ModellazioneManuale_Sezione1.Visible = true;
							if (flag)
							{
								userControl_ModellazioneManuale_Sezione1.Inizializza();
							}
						}
					}
					if (CalcoliGM3D.ModellazioneManuale_Attiva)
					{
						CalcoliGM3D.DisegnaLineaStrato_MM(e);
						CalcoliGM3D.NascondiPunti();
					}
					if (e.Button == MouseButtons.Right && CalcoliGM3D.ModellazioneManuale_Attiva && !CalcoliGM3D.ImpostaPiano_ModellazioneManuale)
					{
						userControl_ModellazioneManuale_Sezione1.Visible = true;
					}
					// In move-onto-point mode a left click places the model at the position of the
					// surface point at IndicePuntoNellaLista and then leaves the mode; nothing
					// happens while either list is empty.
					if (e.Button == MouseButtons.Left && SpostaModelloImportato.SpostaModelloSuPunto)
					{
						_ = CalcoliGM3D.IndicePuntoNellaLista;
						if (CalcoliGM3D.Lista_ModelliImportati.Count > 0 && CalcoliGM3D.Lista_Punti_Superficie3D.Count > 0)
						{
							SpostaModelloImportato.PuntoFinale = CalcoliGM3D.Lista_Punti_Superficie3D[CalcoliGM3D.IndicePuntoNellaLista].Posizione;
							SpostaModelloImportato.PosizionaModello();
							SpostaModelloImportato.SpostaModelloSuPunto = false;
							ribbonToggleButton_SpostaSuPunto.Pressed = false;
						}
					}
					// With no imported models left, the model control is hidden and the
					// move-onto-point toggle is released and disabled.
					if (CalcoliGM3D.Lista_ModelliImportati.Count == 0)
					{
						userControl_Modello1.Visible = false;
						ribbonToggleButton_SpostaSuPunto.Pressed = false;
						ribbonToggleButton_SpostaSuPunto.Enabled = false;
					}
				}
			}
			catch (Exception ex)
			{
				// Unlike the other viewport handlers, errors here are shown to the user.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Dispatches on the text of the selected node's parent, so any node whose parent text
		/// matches a root node's text takes that branch. Root nodes go to SelezioneNodiPrincipali;
		/// the topography and strata branches return at once.
		/// </summary>
		private void AfterSelect()
		{
			model.ActionMode = actionType.None;
			if (treeView1.SelectedNode.Parent == null && !CalcoliGM3D.ModellazioneManuale_Attiva)
			{
				SelezioneNodiPrincipali();
			}
			if (treeView1.SelectedNode.Parent != null && !CalcoliGM3D.ModellazioneManuale_Attiva && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_SupTopografica.Text)
			{
				SelezioneSuperficieTopo();
				SelezioneFalda();
				return;
			}
			if (treeView1.SelectedNode.Parent != null && !CalcoliGM3D.ModellazioneManuale_Attiva && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Strati.Text)
			{
				SelezioneStrato();
				return;
			}
			// A node whose parent is one of the borehole nodes is a test of that borehole; a node
			// directly under the borehole root is a borehole. These two branches run in manual
			// modelling too.
			if (treeView1.SelectedNode.Parent != null)
			{
				for (int i = 0; i < CalcoliGM3D.Nodo_Sondaggi.Nodes.Count; i++)
				{
					if (treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Sondaggi.Nodes[i].Text)
					{
                        CalcoliGM3D.provaselezionata = true;
						SelezioneProva();
						return;
					}
				}
				if (treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Sondaggi.Text)
				{
                    CalcoliGM3D.provaselezionata = false;
					SelezioneSondaggio();
					return;
				}
			}
            // Cleared for every remaining case, before sections, structures and manual sections
            // are checked.
            Class_DatiGenerali.Stampa_Sezione_o_Modello = false;
			if (treeView1.SelectedNode.Parent != null && !CalcoliGM3D.ModellazioneManuale_Attiva && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Sezioni.Text)
			{
				SelezioneSezione();
				SelezioneMostraTutteLeSezioni();
			}
			else if (treeView1.SelectedNode.Parent != null && !CalcoliGM3D.ModellazioneManuale_Attiva && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Strutture.Text)
			{
				SelezioneModello();
			}
			else if (treeView1.SelectedNode.Parent != null && !CalcoliGM3D.ModellazioneManuale_Attiva && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Sezioni_Manuale.Text)
			{
				SelezioneSezioneManuale();
			}
			else if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Sezioni_Manuale.Text)
			{
                CalcoliGM3D.SpostaSuPiano = false;
                CalcoliGM3D.MenuVisualizzaStrato = false;
                CalcoliGM3D.SezioneSelezionata = false;
                CalcoliGM3D.MenuTopografia = false;
                CalcoliGM3D.MenuFalda = false;
                SpostaModelloImportato.ModelloSelezionato = false;
                CalcoliGM3D.move = false;
			}
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Only the gradient layer is switched off here; the selection itself is dispatched
			// from the mouse-click path.
			SpegniLayerGradiente();
		}

		private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
		{
		}

		/// <summary>
		/// Turns layers off, resets colours, hides the controls and releases the clip and section
		/// tools before the clicked node is selected and dispatched.
		/// </summary>
		private void treeView1_MouseClick(object sender, MouseEventArgs e)
		{
            if (CalcoliGM3D.StratiCreati_Manuale)
			{
				model.Layers.TurnOff(CalcoliGM3D.Layer_SezioniCostruiteManuale);
			}
			SpegniLayerGradiente();
            for (int i = 0; i < CalcoliGM3D.Nodo_Sondaggi.Nodes.Count; i++)
			{
                CalcoliGM3D.Nodo_Sondaggi.Nodes[i].BackColor = Color.White;
                CalcoliGM3D.Nodo_Sondaggi.Nodes[i].ForeColor = Color.Black;
			}
			NascondiTuttiUserControl();
			DisattivaPianoClip();
			ribbonToggleButton_Sezione.Pressed = false;
			Click_TreeView(e);
		}

		private void Click_TreeView(MouseEventArgs e)
		{
			// Left and right clicks select the node under the pointer; a click on empty space
			// returns with nothing changed.
			if (e.Button == MouseButtons.Right | e.Button == MouseButtons.Left)
			{
				treeView1.SelectedNode = treeView1.GetNodeAt(e.Location);
				if (treeView1.SelectedNode == null)
				{
					return;
				}
				AfterSelect();
			}
            // Compared by reference, so only the points node itself turns the topographic surface
            // layer on.
            if (treeView1.SelectedNode == CalcoliGM3D.Nodo_Punti && !CalcoliGM3D.ModellazioneManuale_Attiva)
			{
                model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
                model1.Entities.Regen((RegenOptions)null);
                model.Invalidate();
            }
			// The menu shown comes from the first flag found true, in this order: move on plane,
			// stratum, section, topography, groundwater, structure, and then the node text.
			if (e.Button == MouseButtons.Right && !CalcoliGM3D.ModellazioneManuale_Attiva)
			{
				if (CalcoliGM3D.SpostaSuPiano)
				{
					// A borehole with child nodes already has results, so only their removal is
					// offered; without children only adding is offered.
					if (treeView1.SelectedNode.Nodes.Count > 0)
					{
						rimuoviRisultatiProvaToolStripMenuItem.Enabled = true;
						aggiungiRisultatiProvaToolStripMenuItem.Enabled = false;
					}
					else
					{
						rimuoviRisultatiProvaToolStripMenuItem.Enabled = false;
						aggiungiRisultatiProvaToolStripMenuItem.Enabled = true;
					}
                    // On a results node the borehole-root menu is hidden instead of the borehole
                    // menu being opened.
                    if (treeView1.SelectedNode.Text.Contains(CalcoliGM3D.StringRisultatiProva + Cmn.Quot))
					{
						((Control)contextMenuStrip_ClickNODOSondaggiTreeView).Hide();
					}
					else
					{
						((ToolStripDropDown)contextMenuStrip_ClickSondaggioModel).Show(Cursor.Position);
					}
					return;
				}
				if (CalcoliGM3D.MenuVisualizzaStrato)
				{
					((ToolStripDropDown)contextMenuStrip_ClickStratoTreeView).Show(Cursor.Position);
					return;
				}
				if (CalcoliGM3D.SezioneSelezionata)
				{
					((ToolStripDropDown)contextMenuStrip_ClickSezioneTreeView).Show(Cursor.Position);
					return;
				}
				if (CalcoliGM3D.MenuTopografia)
				{
					((ToolStripDropDown)contextMenuStrip_ClickTopografiaTreeView).Show(Cursor.Position);
					return;
				}
				if (CalcoliGM3D.MenuFalda)
				{
					((ToolStripDropDown)contextMenuStrip_ClickFaldaTreeView).Show(Cursor.Position);
					return;
				}
				if (SpostaModelloImportato.ModelloSelezionato)
				{
					((ToolStripDropDown)contextMenuStrip_ClickStrutturaTreeView).Show(Cursor.Position);
					return;
				}
                if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Sondaggi.Text)
                {
                    ((ToolStripDropDown)contextMenuStrip_ClickNODOSondaggiTreeView).Show(Cursor.Position);
                    return;
                }
                if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_SupTopografica.Text)
                {
                    ((ToolStripDropDown)contextMenuStrip_ClickNODOSuperficieTreeView).Show(Cursor.Position);
                    return;
                }
                // No return here, so the manual-section loop below still runs for the sections
                // root.
                if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Sezioni.Text)
                {
                    ((ToolStripDropDown)contextMenuStrip_TutteLeSezioni).Show(Cursor.Position);
                }
                for (int i = 0; i < CalcoliGM3D.Lista_SezioneManuale.Count; i++)
				{
                    // The expected node text is StringSezioneManuale, a quote and the index
                    // IndiceSezioneManuale returns for a copy of the section; the loop stops at
                    // the first node that matches.
                    int num = CalcoliGM3D.IndiceSezioneManuale(CalcoliGM3D.Lista_SezioneManuale[i].Copy(CalcoliGM3D.Lista_SezioneManuale[i]));
                    string text = CalcoliGM3D.StringSezioneManuale + Cmn.Quot + num.ToString();
                    if (treeView1.SelectedNode.Text == text)
					{
						// While a manual section is being edited, with its index not -1, editing
						// or removing one is disabled.
						if (CalcoliGM3D.IndiceSezioneManuale_Modifica != -1)
						{
							modificaCostruzioneSezioneToolStripMenuItem.Enabled = false;
							rimuoviToolStripMenuItem_SezManuale.Enabled = false;
						}
						// The node's index among its siblings is stored for the manual-section
						// menu actions.
						CalcoliGM3D.IndiceSezioneManuale_TreeView = treeView1.SelectedNode.Index;
						((ToolStripDropDown)contextMenuStrip_SezionManuale).Show(Cursor.Position);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Image 0 marks an expanded root; all five roots are checked on each expand, whichever
		/// node raised the event.
		/// </summary>
		private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
		{
            if (CalcoliGM3D.Nodo_SupTopografica.IsExpanded)
			{
                CalcoliGM3D.Nodo_SupTopografica.ImageIndex = 0;
			}
            if (CalcoliGM3D.Nodo_Sondaggi.IsExpanded)
			{
                CalcoliGM3D.Nodo_Sondaggi.ImageIndex = 0;
			}
            if (CalcoliGM3D.Nodo_Strati.IsExpanded)
			{
                CalcoliGM3D.Nodo_Strati.ImageIndex = 0;
			}
            if (CalcoliGM3D.Nodo_Sezioni.IsExpanded)
			{
                CalcoliGM3D.Nodo_Sezioni.ImageIndex = 0;
			}
            if (CalcoliGM3D.Nodo_Strutture.IsExpanded)
			{
                CalcoliGM3D.Nodo_Strutture.ImageIndex = 0;
			}
		}

		/// <summary>
		/// Image 1 marks a collapsed root, again checked on all five roots at each collapse.
		/// </summary>
		private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
		{
            if (!CalcoliGM3D.Nodo_SupTopografica.IsExpanded)
			{
                CalcoliGM3D.Nodo_SupTopografica.ImageIndex = 1;
			}
            if (!CalcoliGM3D.Nodo_Sondaggi.IsExpanded)
			{
                CalcoliGM3D.Nodo_Sondaggi.ImageIndex = 1;
			}
            if (!CalcoliGM3D.Nodo_Strati.IsExpanded)
			{
                CalcoliGM3D.Nodo_Strati.ImageIndex = 1;
			}
            if (!CalcoliGM3D.Nodo_Sezioni.IsExpanded)
			{
                CalcoliGM3D.Nodo_Sezioni.ImageIndex = 1;
			}
            if (!CalcoliGM3D.Nodo_Strutture.IsExpanded)
			{
                CalcoliGM3D.Nodo_Strutture.ImageIndex = 1;
			}
		}

		private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            if (CalcoliGM3D.StratiCreati_Manuale)
			{
				model.Layers.TurnOff(CalcoliGM3D.Layer_SezioniCostruiteManuale);
			}
			SpegniLayerGradiente();
			// A double click opens the 3D view of one stratum, the groundwater table or the
			// topographic surface, chosen by parent or node text.
			if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Text == CalcoliGM3D.Nodo_Strati.Text)
			{
				StratoSingolo3D();
			}
			else if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Falda.Text)
			{
				VisualizzaFalda3D();
			}
			else if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Punti.Text)
			{
				VisualizzaSuperficieTopo3D();
			}
		}

		private void aggiungiSondaggioToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Without activation at most four boreholes are allowed: with 3 a fourth can be added,
			// with 4 the call reports the locked function and stops.
			if (!CalcoliGM3D.Attivazione() && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
			{
				ClassRegistrazione.FunzioneAbilitata(-1);
				return;
			}
            // A new borehole starts at the origin.
            Point3D p = new Point3D(0.0, 0.0, 0.0);
			AggiungiNuovoSondaggio(p);
		}

		private void importaSondaggioDaFileedpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Importing keeps the same four-borehole limit as adding one by hand.
			if (!CalcoliGM3D.Attivazione() && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
			{
				ClassRegistrazione.FunzioneAbilitata(-1);
				return;
			}
			ImportaSondaggio();
		}
	}
}
