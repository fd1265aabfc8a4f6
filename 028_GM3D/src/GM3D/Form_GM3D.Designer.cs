using System;
using System.Collections.Generic;
using System.Linq;
using Dormeto.Translation;
using System.Drawing;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
namespace GM3D
{
    partial class Form_GM3D
    {
        private void DeselezionaSondaggio()
        {
            if (CalcoliGM3D.MostraSondaggiSulModel)
            {
                CalcoliGM3D.SondaggioSelezionato = false;
                for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
                {
                    for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi[i].List_Mesh_Sondaggio.Count; j++)
                    {
                        CalcoliGM3D.Lista_Sondaggi[i].List_Mesh_Sondaggio[j].Selected = false;
                        CalcoliGM3D.Lista_Sondaggi[i].TestaCilindro.Selected = false;
                    }
                }
                model.Invalidate();
            }
        }

        private void SelezionaSondaggio(System.Windows.Forms.MouseEventArgs e)
        {
            DeselezionaSondaggio();
            if (CalcoliGM3D.MostraSondaggiSulModel && CalcoliGM3D.Lista_Sondaggi.Count > 0 && !CalcoliGM3D.move && !CalcoliGM3D.copiasondaggio && model1.ActionMode == devDept.Eyeshot.actionType.None)
            {
                try
                {
                    int index = model.GetEntityUnderMouseCursor(e.Location, true);
                    if (model.Entities.Count > 0 && index >= 0 && index <= model.Entities.Count)
                    {
                        devDept.Eyeshot.Entities.Entity selectedEntity = model.Entities[index];
                        if (selectedEntity.GetType().ToString() == CalcoliGM3D.Lista_Sondaggi[0].List_Mesh_Sondaggio[0].GetType().ToString())
                        {
                            for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi.Count; j++)
                            {
                                for (int k = 0; k < CalcoliGM3D.Lista_Sondaggi[j].List_Mesh_Sondaggio.Count; k++)
                                {
                                    if (((selectedEntity == CalcoliGM3D.Lista_Sondaggi[j].List_Mesh_Sondaggio[k]) || (selectedEntity == CalcoliGM3D.Lista_Sondaggi[j].TestaCilindro)))
                                    {
                                        CalcoliGM3D.SondaggioSelezionato = true;
                                        CalcoliGM3D.IndiceSondaggioSelezionato = j;
                                        break;
                                    }
                                }

                            }
                        }
                    }
                }
                catch
                {
                    // ignored
                }
                model.Invalidate();
            }
        }

        private void ClickSuSondaggioSelezionato(int indice)
        {
            if (CalcoliGM3D.SondaggioSelezionato && CalcoliGM3D.Lista_Sondaggi.Count > 0)
            {
                for (int j = 0; j < CalcoliGM3D.Nodo_Sondaggi.Nodes.Count; j++)
                {
                    if (ClassTranslate.Translate().Lr(2010, "Sounding") + this.MakeSpace(1) + CalcoliGM3D.Lista_Sondaggi[indice].CodiceSondaggio == CalcoliGM3D.Nodo_Sondaggi.Nodes[j].Text)
                    {
                        this.treeView1.SelectedNode = CalcoliGM3D.Nodo_Sondaggi.Nodes[j];
                        string tn1 = CalcoliGM3D.Nodo_Sondaggi.Nodes[j].Text;
                        this.treeView1.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                        this.treeView1.SelectedNode.ForeColor = Color.White;
                        break;
                    }
                    else if (this.treeView1.SelectedNode != null)
                    {
                        this.treeView1.SelectedNode.BackColor = Color.White;
                        this.treeView1.SelectedNode.ForeColor = Color.Black;
                    }
                }
                this.SondaggioSelezionato(indice, CalcoliGM3D.Lista_Sondaggi[indice]);
                if (CalcoliGM3D.Lista_Sondaggi[indice].List_NCOLPI.Count > 0)
                {
                    this.rimuoviRisultatiProvaToolStripMenuItem.Enabled = true;
                    this.aggiungiRisultatiProvaToolStripMenuItem.Enabled = false;
                }
                else
                {
                    this.rimuoviRisultatiProvaToolStripMenuItem.Enabled = false;
                    this.aggiungiRisultatiProvaToolStripMenuItem.Enabled = true;
                }
            }
        }

        #region old

        private void aggiungiPuntoSuperficieToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            if (ImpedisciModifiche_ModellazioneManuale())
            {
                DisegnoPunto(model.Punti(), "");
            }
            model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
        }

        private void aggiungiSondaggioToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((!CalcoliGM3D.Attivazione()) && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            this.AggiungiNuovoSondaggio(model.Punti());
        }

        private void modificaPuntoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                CalcoliGM3D.ModificaPunto = true;
                DisegnoPunto(CalcoliGM3D.Lista_Punti_Superficie3D[CalcoliGM3D.IndicePuntoNellaLista].Posizione, CalcoliGM3D.Lista_Note_Punti_SupTopografica[CalcoliGM3D.IndicePuntoNellaLista]);
            }
            model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
        }

        private void rimuoviPuntoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                RimuoviPunto3D(CalcoliGM3D.IndicePuntoNellaLista);
            }
            model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
        }

        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            if ((!CalcoliGM3D.Attivazione()) && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            this.AggiungiNuovoSondaggio(CalcoliGM3D.Lista_Punti_SupTopografica[CalcoliGM3D.IndicePuntoNellaLista]);
            model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
        }

        private void incollaSondaggioSuPuntoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((!CalcoliGM3D.Attivazione()) && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            if (CalcoliGM3D.copiasondaggio)
            {
                Sondaggio daCop = CalcoliGM3D.CopiaSondaggio();
                CalcoliGM3D.IncollaSondaggio(daCop, CalcoliGM3D.Lista_Punti_SupTopografica[CalcoliGM3D.IndicePuntoNellaLista]);
            }
            this.userControl_AggiungiSondaggioNew1.Visible = false;
            this.userControl_AggiungiSondaggioNew1.CompilaSondaggio(CalcoliGM3D.Lista_Sondaggi.Last());
            this.userControl_AggiungiSondaggioNew1.Visible = true;
            DeselezionaSondaggio();

            this.SelezionaCilindro(CalcoliGM3D.Lista_Sondaggi.Last());
            this.treeView1.SelectedNode = CalcoliGM3D.Nodo_Sondaggi.Nodes[CalcoliGM3D.Nodo_Sondaggi.Nodes.Count - 1];
            this.treeView1.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
            this.treeView1.SelectedNode.ForeColor = Color.White;
            CalcoliGM3D.MostraLabel_Sondaggi();
            model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
        }

        private void coloreSuperficieTopograficaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            using System.Windows.Forms.ColorDialog dlg = new System.Windows.Forms.ColorDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (CalcoliGM3D.mesh_Sup_Topografica == null)
                {
                    return;
                }
                CalcoliGM3D.mesh_Sup_Topografica.Color = dlg.Color;
                model1.Entities.Regen();
                model.Invalidate();
            }
        }

        private void importaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CalcoliGM3D.mesh_Sup_Topografica == null)
            {
                return;
            }
            this.ImportaImmagineRaster();
        }

        private void eliminaImmagineRasterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CalcoliGM3D.mesh_Sup_Texture == null)
            {
                return;
            }
            if (this.model1.Entities.Contains(CalcoliGM3D.mesh_Sup_Texture))
            {
                this.model1.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);
                this.model1.Layers.TurnOff(CalcoliGM3D.Layer_GradienteTopografia);
                this.model1.Layers.TurnOff(CalcoliGM3D.Layer_TextureTopografia);
                this.model1.Entities.Remove(CalcoliGM3D.mesh_Sup_Texture);
                CalcoliGM3D.mesh_Sup_Texture = null;
                this.model1.Entities.Regen();
                this.model1.Invalidate();
            }
            Class_Raster.PercorsoFileImmagineRaster = "";
            Class_Raster.ScalaX = 1d;
            Class_Raster.ScalaY = 1d;
            Class_Raster.TraslaX = 0d;
            Class_Raster.TraslaY = 0d;
            Class_Raster.Ruota = 0d;
            Class_Raster.UltimoCentroDiRotazRaster = null;
            Class_Raster.Raster_history.Clear();
            userControl_Raster1.numericUpDown_scalaX.Value = 1;
            userControl_Raster1.numericUpDown_scalaY.Value = 1;
            userControl_Raster1.numericUpDown_TraslaX.Value = 0;
            userControl_Raster1.numericUpDown_TraslaY.Value = 0;
            userControl_Raster1.numericUpDown_RuotaSX.Value = 0;
        }

        private void proprietàImmagineRasterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CalcoliGM3D.mesh_Sup_Texture == null)
            {
                return;
            }
            this.userControl_Raster1.Visible = true;
            this.AggiornamentoValori();
        }

        private void AggiornamentoValori()
        {
            userControl_Raster1.AggiornaValori = true;
            userControl_Raster1.numericUpDown_scalaX.Value = Convert.ToDecimal(Class_Raster.ScalaX);
            userControl_Raster1.numericUpDown_scalaY.Value = Convert.ToDecimal(Class_Raster.ScalaY);
            userControl_Raster1.numericUpDown_TraslaX.Value = Convert.ToDecimal(Class_Raster.TraslaX);
            userControl_Raster1.numericUpDown_TraslaY.Value = Convert.ToDecimal(Class_Raster.TraslaY);
            userControl_Raster1.numericUpDown_RuotaSX.Value = Convert.ToDecimal(Class_Raster.Ruota * 180 / Math.PI);
            userControl_Raster1.CentroDiRotazioneRaster_3D = Class_Raster.UltimoCentroDiRotazRaster;
            userControl_Raster1.AggiornaValori = false;
        }

        private void ImportaImmagineRaster()
        {
            try
            {
                if (CalcoliGM3D.Lista_Punti_SupTopografica.Count > 0)
                {
                    string percorsofileimmagine;
                    using System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                    ofd.Filter = "Image Files(*.BMP; *.JPG; *.GIF; *.TIF; *.PNG)|*.BMP;*.JPG;*.GIF;*.TIF;*.PNG|All files (*.*)|*.*";
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        percorsofileimmagine = ofd.FileName;
                    }
                    else
                    {
                        return;
                    }
                    devDept.Eyeshot.Material material_Raster = Class_EyeshotUtilities.CreaMateriale(percorsofileimmagine);
                    if (!this.model1.Materials.Contains(percorsofileimmagine))
                    {
                        this.model1.Materials.Add(percorsofileimmagine, material_Raster);
                    }

                    if (this.model1.Entities.Contains(CalcoliGM3D.mesh_Sup_Texture))
                    {
                        this.model1.Entities.Remove(CalcoliGM3D.mesh_Sup_Texture);
                        CalcoliGM3D.mesh_Sup_Texture = null;
                    }

                    List<Point3D> listPoints = new List<Point3D>();
                    for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
                    {
                        Point3D p1 = new Point3D(CalcoliGM3D.Lista_Punti_SupTopografica[i].X, CalcoliGM3D.Lista_Punti_SupTopografica[i].Y, CalcoliGM3D.Lista_Punti_SupTopografica[i].Z + 0.01);
                        listPoints.Add(p1);
                    }
                    CalcoliGM3D.mesh_Sup_Texture = Utility.Triangulate(listPoints, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth);
                    CalcoliGM3D.mesh_Sup_Texture.ApplyMaterial(percorsofileimmagine, devDept.Geometry.textureMappingType.Box, 1d, 1d);
                    CalcoliGM3D.mesh_Sup_Texture.ApplyTextureMapping(devDept.Geometry.textureMappingType.Box, 1, 1, Class_Raster.CalcoloPuntoPiuBasso(listPoints), Class_Raster.CalcoloPuntoPiuAlto(listPoints));
                    this.model1.Entities.Add(CalcoliGM3D.mesh_Sup_Texture, CalcoliGM3D.Layer_TextureTopografia);
                    Class_Raster.PercorsoFileImmagineRaster = percorsofileimmagine;
                    this.model1.Layers.TurnOff(CalcoliGM3D.Layer_GradienteTopografia);
                    this.model1.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
                    this.model1.Layers.TurnOn(CalcoliGM3D.Layer_TextureTopografia);
                    this.model1.Entities.Regen();
                    this.model1.Invalidate();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void rimuoviFaldaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            model.Entities.Remove(CalcoliGM3D.mesh_Sup_Falda);
            CalcoliGM3D.mesh_Sup_Falda = null;
            CalcoliGM3D.Lista_Punti_SuperficieFalda.Clear();
            userControl_Falda1.RiempiDataGrid();
            model1.Entities.Regen();
            model.Invalidate();
        }

        private void copiaSondaggioToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((!CalcoliGM3D.Attivazione()) && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            this.incollaSondaggioToolStripMenuItem.Enabled = true;
            this.incollaSondaggioSuPuntoToolStripMenuItem.Enabled = true;
            CalcoliGM3D.copiasondaggio = true;
        }

        private void incollaSondaggioToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((!CalcoliGM3D.Attivazione()) && CalcoliGM3D.Lista_Sondaggi.Count >= 4)
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                if (CalcoliGM3D.copiasondaggio)
                {
                    Sondaggio daCop = CalcoliGM3D.CopiaSondaggio();
                    CalcoliGM3D.IncollaSondaggio(daCop, model1.Punti());
                }
                this.userControl_AggiungiSondaggioNew1.Visible = false;
                this.userControl_AggiungiSondaggioNew1.CompilaSondaggio(CalcoliGM3D.Lista_Sondaggi.Last());
                this.userControl_AggiungiSondaggioNew1.Visible = true;

                DeselezionaSondaggio();
                this.SelezionaCilindro(CalcoliGM3D.Lista_Sondaggi.Last());
                this.treeView1.SelectedNode = CalcoliGM3D.Nodo_Sondaggi.Nodes[CalcoliGM3D.Nodo_Sondaggi.Nodes.Count - 1];
                this.treeView1.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                this.treeView1.SelectedNode.ForeColor = Color.White;
            }
        }
        private void pianoXYToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                CalcoliGM3D.move = true;
                this.plane = Plane.XY;
                this.CreateArrowsDirections();
                CalcoliGM3D.SpostaSuPiano = false;
                this.userControl_AggiungiSondaggioNew1.Visible = false;
                CancellaSondaggio_Temporaneo();

            }
        }
        private void pianoXZToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                CalcoliGM3D.move = true;
                this.plane = Plane.XZ;
                this.CreateArrowsDirections();
                CalcoliGM3D.SpostaSuPiano = false;
                this.userControl_AggiungiSondaggioNew1.Visible = false;
                CancellaSondaggio_Temporaneo();
            }
        }
        private void pianoYZToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ImpedisciModifiche_ModellazioneManuale())
            {
                CalcoliGM3D.move = true;
                this.plane = Plane.YZ;
                this.CreateArrowsDirections();
                CalcoliGM3D.SpostaSuPiano = false;
                this.userControl_AggiungiSondaggioNew1.Visible = false;
                CancellaSondaggio_Temporaneo();
            }
        }

        private void rimuoviSondaggioToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.move = false;
            CalcoliGM3D.RimuoviSondaggio(CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista]);
            CalcoliGM3D.DisegnaSuperficieTopografica();
            if (CalcoliGM3D.StratiCreati)
            {
                CalcoliGM3D.CostruisciModello_3D();
            }
        }

        private void nascondiSondaggioToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].Visibile)
            {
                for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CilindroSondaggio.Count; i++)
                {
                    CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CilindroSondaggio[i].Color = System.Drawing.Color.FromArgb(0, CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CilindroSondaggio[i].Color);
                }
                CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].TestaCilindro.Color = System.Drawing.Color.FromArgb(0, CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].TestaCilindro.Color);
                for (int i = 0; i < CalcoliGM3D.Lista_Etichette_Sondaggi.Count; i++)
                {
                    if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CodiceSondaggio == CalcoliGM3D.Lista_Etichette_Sondaggi[i].Text)
                    {
                        CalcoliGM3D.Lista_Label_Etichette_Sondaggi[i].Visible = false;
                    }
                }
                CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].Visibile = false;
            }
            else
            {
                for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CilindroSondaggio.Count; i++)
                {
                    CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CilindroSondaggio[i].Color = System.Drawing.Color.FromArgb(255, CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CilindroSondaggio[i].Color);
                }
                CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].TestaCilindro.Color = System.Drawing.Color.FromArgb(255, CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].TestaCilindro.Color);
                for (int i = 0; i < CalcoliGM3D.Lista_Etichette_Sondaggi.Count; i++)
                {
                    if (CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].CodiceSondaggio == CalcoliGM3D.Lista_Etichette_Sondaggi[i].Text)
                    {
                        CalcoliGM3D.Lista_Label_Etichette_Sondaggi[i].Visible = true;
                    }
                }
                CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista].Visibile = true;
            }
            model1.Invalidate();
        }

        private void salvaSondaggioComeFileedpToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!CalcoliGM3D.Attivazione())
            {
                ClassRegistrazione.FunzioneAbilitata(-1);
                return;
            }
            CalcoliGM3D.SalvaEDP();
        }

        private void aggiungiRisultatiProvaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            Sondaggio sondaggio = CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista];
            System.Windows.Forms.TreeNode prova = new System.Windows.Forms.TreeNode(CalcoliGM3D.StringRisultatiProva + ": " + sondaggio.CodiceSondaggio, 12, 12);
            CalcoliGM3D.Nodo_Sondaggi.Nodes[CalcoliGM3D.IndiceSondaggioTreeView].Nodes.Add(prova);
            CalcoliGM3D.Nodo_Sondaggi.Nodes[CalcoliGM3D.IndiceSondaggioTreeView].Expand();

            sondaggio.CancellaProva();
            userControl_GraficoSondaggio1.GraficoProva(sondaggio);
            this.MostraUserControlSondaggio();
            this.SelezionaCilindro(sondaggio);
        }

        private void rimuoviRisultatiProvaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            Sondaggio sondaggio = CalcoliGM3D.Lista_Sondaggi[CalcoliGM3D.IndiceSondaggioLista];
            CalcoliGM3D.CancelloGraficoProva_DueCasi(sondaggio);
            sondaggio.CancellaProva();
            CalcoliGM3D.Nodo_Sondaggi.Nodes[CalcoliGM3D.IndiceSondaggioTreeView].Nodes.Clear();
            userControl_GraficoSondaggio1.Visible = false;
            model.Invalidate();
        }

        private void visualizzaSingoloStratoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.Nascondi3D_2();
            this.model1.Layers.TurnOn(CalcoliGM3D.Lista_Nomi_LayerStrati[CalcoliGM3D.IndiceStratoCliccato]);
            CalcoliGM3D.Strati3D[CalcoliGM3D.IndiceStratoTreeView].Selected = false;
            CalcoliGM3D.MenuVisualizzaStrato = false;
        }

        private void visualizzaStrato3DESondaggiToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.Nascondi3D_2();
            this.model1.Layers.TurnOn(CalcoliGM3D.Lista_Nomi_LayerStrati[CalcoliGM3D.IndiceStratoCliccato]);
            CalcoliGM3D.Strati3D[CalcoliGM3D.IndiceStratoTreeView].Selected = false;
            CalcoliGM3D.MostraSondaggi();
        }

        private void visualizzaSuperficieStratoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.Nascondi3D_2();
            this.model1.Layers.TurnOn(CalcoliGM3D.Lista_Nomi_LayerSuperfici[CalcoliGM3D.IndiceStratoCliccato]);
            CalcoliGM3D.Lista_Strato[CalcoliGM3D.IndiceStratoTreeView].mesh_inf.Selected = false;
            CalcoliGM3D.MenuVisualizzaStrato = false;
        }

        private void visualizzaTutteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.MostraSuperfici3D();
        }

        private void visualizzaStratoESuperficieToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalcoliGM3D.MostraSuperfici3D();
            this.model1.Layers.TurnOn(CalcoliGM3D.Lista_Nomi_LayerStrati[CalcoliGM3D.IndiceStratoCliccato]);
            CalcoliGM3D.Strati3D[CalcoliGM3D.IndiceStratoTreeView].Selected = false;
            CalcoliGM3D.MenuVisualizzaStrato = false;
        }


    }

}
