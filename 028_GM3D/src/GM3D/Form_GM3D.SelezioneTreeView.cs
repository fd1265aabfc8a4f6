/*
 * Menu handlers and tree-view selection routines for the main form, driven by whichever node of
 * treeView1 is selected. Each selection routine finds its target either by comparing SelectedNode
 * by reference with a node stored on CalcoliGM3D, or by comparing its text with a label built from
 * a CalcoliGM3D list item. It then hides or shows user controls, resets the shared static mode
 * flags on CalcoliGM3D and SpostaModelloImportato, stores list and tree indices, and switches
 * layers. Most redraws pair model1.Entities.Regen() with model.Invalidate(). Every routine that
 * reads SelectedNode.Text expects a node to be selected.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using C1.Win.Ribbon;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot.Translators;
using Text = devDept.Eyeshot.Entities.Text;
using devDept.Eyeshot;
using System.Linq;
using System.Management;
using static ClassLibrary_Stratigrafia3D.Sezione;
using GM3D.UserConrol_Input;
using System;

namespace GM3D



{
    public partial class Form_GM3D : Form
    {
        /// <summary>
        /// Runs the edpGlobal borehole import only when CalcoliGM3D.Attivazione() returns true;
        /// otherwise it calls ClassRegistrazione.FunzioneAbilitata(-1) and imports nothing.
        /// </summary>
        private void importaSondaggiDaFileedpGlobalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CalcoliGM3D.Attivazione())
            {
                ImportaSondaggi_edpGlobal(); 
            }

            else
            {
                ClassRegistrazione.FunzioneAbilitata(-1);

                return;
            }


        }

        /// <summary>
        /// Saving a borehole group to edpGlobal uses the same Attivazione gate as the import, with
        /// the same FunzioneAbilitata(-1) call when it fails.
        /// </summary>
        private void salvaGruppoDiSondaggiInedpGlobalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CalcoliGM3D.Attivazione())
            {
                CalcoliGM3D.SalvaEDPGLOBAL();
            }

            else
            {
                ClassRegistrazione.FunzioneAbilitata(-1);

                return;
            }



        }

        /// <summary>
        /// Unlike the edpGlobal handlers, this has no activation check; MostraPunti runs after
        /// ImportaTopografia, so it works on whatever state the import leaves.
        /// </summary>
        private void importaSuperficieTopograficaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.ImportaTopografia();
            CalcoliGM3D.MostraPunti();
        }

        /// <summary>
        /// Falda import is also ungated and triggers no redraw from here.
        /// </summary>
        private void importaFalda3DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.ImportaFalda();

        }

        /// <summary>
        /// Finds the section whose label is StringSezione, a space, then IndiceSezione(S); e.g. a
        /// section with index 3 matches a node whose text ends in " 3" after that prefix. It hides
        /// every panel and all 3D content, then draws that section face-on. The first match ends
        /// the search through the break.
        /// </summary>
        private void VisualizzaSezioneNelPiano()
        {
            for (int i = 0; i < CalcoliGM3D.List_Sezioni.Count; i++)
            {

                // This sits outside the match test, so move is cleared on every pass, including
                // non-matching sections; it stays unchanged only when List_Sezioni is empty.
                CalcoliGM3D.move = false;

                ClassLibrary_Stratigrafia3D.Sezione S = CalcoliGM3D.List_Sezioni[i];

                int indice = CalcoliGM3D.IndiceSezione(S);

                // The label must be built exactly as the tree builds its node text, since matching
                // is by plain string equality.
                string testo = CalcoliGM3D.StringSezione + " " + indice;

                if (treeView1.SelectedNode.Text == testo)
                {
                    CalcoliGM3D.SpostaSuPiano = false;
                    CalcoliGM3D.MenuVisualizzaStrato = false;

                    userControl_PuntiSuperficie1.Visible = false;

                    userControl_Falda1.Visible = false;
                    userControl_AggiungiSondaggioNew1.Visible = false;
                    CancellaSondaggio_Temporaneo();
                    userControl_Modello1.Visible = false;
                    userControl_ProprietaStratogrid1.Visible = false;
                    userControl_GraficoSondaggio1.Visible = false;
                    userControl_DatiGenerali1.Visible = false;
                    userControl_Raster1.Visible = false;

                    userControl_ModellazioneManuale_Sezione1.Visible = false;
                    CalcoliGM3D.MenuTopografia = false;

                    // Hiding the 3D model, the other sections and the labels before drawing leaves
                    // only the chosen section visible.
                    CalcoliGM3D.Nascondi3D_2();
                    CalcoliGM3D.NascondiSezioni();



                    CalcoliGM3D.NascondiLabel();


                    // MostraSezione is passed the list position i, not i2, so each pass makes the
                    // same call; with an empty Lista_SezioneStrato nothing is drawn and the view
                    // is not changed.
                    for (int i2 = 0; i2 < (S.Lista_SezioneStrato.Count); i2++)
                    {

                        CalcoliGM3D.MostraSezione(S, i);


                        // Looks along the section's perpendicular vector with the Z axis as up,
                        // then ZoomFit frames what was just drawn.
                        model.SetView(S.VettorePerpendicolare, Vector3D.AxisZ, true, 10);

                        model.ZoomFit();
                        model1.Entities.Regen();
                        model.Invalidate();
                        CalcoliGM3D.SezioneSelezionata = false;

                    }

                    // The falda part of the section follows the same pattern, driven by
                    // Lista_SezioneFalda, and it also resets SezioneSelezionata to false.
                    for (int i4 = 0; i4 < (S.Lista_SezioneFalda.Count); i4++)
                    {

                        CalcoliGM3D.MostraSezione_Falda(S, i);
                        model.SetView(S.VettorePerpendicolare, Vector3D.AxisZ, true, 10);

                        model.ZoomFit();
                        model.Invalidate();
                        CalcoliGM3D.SezioneSelezionata = false;


                    }


                    break;


                }

            }

        }

        /// <summary>
        /// Acts only when the selected node is the very Nodo_Punti object, since the test compares
        /// references rather than text.
        /// </summary>
        private void VisualizzaSuperficieTopo3D()
        {


            if (treeView1.SelectedNode == CalcoliGM3D.Nodo_Punti)
            {
                CalcoliGM3D.SezioneSelezionata = false;
                // While manual modelling is active the layers are left untouched and only the
                // redraw below runs.
                if (CalcoliGM3D.ModellazioneManuale_Attiva == false)
                {
                    CalcoliGM3D.Nascondi3D_2();
                    // Nascondi3D_2 runs first, so the topography layer and the boreholes are what
                    // remain visible.
                    model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);

                    CalcoliGM3D.MostraSondaggi();


                }
                model1.Entities.Regen();
                model.Invalidate();
            }

        }

        /// <summary>
        /// Does nothing unless Nodo_Falda is selected and the falda mesh exists; with a null
        /// mesh_Sup_Falda not even a redraw happens.
        /// </summary>
        private void VisualizzaFalda3D()
        {

            if (treeView1.SelectedNode == CalcoliGM3D.Nodo_Falda)
            {
                if (CalcoliGM3D.mesh_Sup_Falda != null)
                {
                    CalcoliGM3D.SezioneSelezionata = false;
                    if (CalcoliGM3D.ModellazioneManuale_Attiva == false)
                    {
                        CalcoliGM3D.Nascondi3D_2();

                        model.Layers.TurnOn(CalcoliGM3D.Layer_SupFalda);

                    }

                    model1.Entities.Regen();
                    model.Invalidate();
                }

            }

        }

        /// <summary>
        /// Shows one stratum in 3D by matching the selected node text against each NomeStrato.
        /// Duplicate names would each match, and the last one wins for the stored indices.
        /// </summary>
        private void StratoSingolo3D()
        {
            for (int k = 0; k < (CalcoliGM3D.Lista_Strato.Count); k++)
            {
                CalcoliGM3D.move = false;
                CalcoliGM3D.SpostaSuPiano = false;


                string Stringa = CalcoliGM3D.Lista_Strato[k].NomeStrato;

                if (treeView1.SelectedNode.Text == Stringa)
                {

                    // Both the tree index and the list index k are kept; Strati3D is addressed by
                    // the tree index, so the children of the strata node must follow the order of
                    // Strati3D.
                    CalcoliGM3D.IndiceStratoTreeView = treeView1.SelectedNode.Index;
                    CalcoliGM3D.SezioneSelezionata = false;
                    CalcoliGM3D.Nascondi3D_2();
                    // The Contains check means a stratum whose layer name is not registered in
                    // model1.Layers stays hidden after Nascondi3D_2 instead of failing on TurnOn.
                    if (model1.Layers.Contains(CalcoliGM3D.Lista_Nomi_LayerStrati[k]) == true)
                    {
                        model1.Layers.TurnOn(CalcoliGM3D.Lista_Nomi_LayerStrati[k]);
                    }

                    CalcoliGM3D.IndiceStratoCliccato = k;
                    CalcoliGM3D.Strati3D[CalcoliGM3D.IndiceStratoTreeView].Selected = false;
                    CalcoliGM3D.MenuVisualizzaStrato = true;

                }




                // These calls and the redraw sit outside the if, so they run once for every
                // stratum in the list, matched or not; with an empty Lista_Strato nothing is
                // hidden or redrawn.
                CalcoliGM3D.NascondiLabel();
                CalcoliGM3D.NascondiSezioni();
                CalcoliGM3D.MostraSondaggi();



                model1.Entities.Regen();


                model.Invalidate();


            }

        }

        /// <summary>
        /// Any of the five root nodes, matched by text, shows the whole 3D model unless manual
        /// modelling is active. Since the test is by text, any other node with the same text also
        /// triggers it.
        /// </summary>
        private void SelezioneNodiPrincipali()
        {
            if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_SupTopografica.Text ||
                CalcoliGM3D.Nodo_Sondaggi.Text == treeView1.SelectedNode.Text ||
                treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Strati.Text ||
                treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Sezioni.Text ||
                treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Strutture.Text)
            {
                if (CalcoliGM3D.ModellazioneManuale_Attiva == false)
                {

                    MostraModello3D();

                }

            }

            // This test is independent of the one above. TurnAllOff runs first, so after it only
            // the boreholes and the manually built sections stay visible.
            if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_Sezioni_Manuale.Text)
            {
                model.Layers.TurnAllOff();
                CalcoliGM3D.MostraSondaggi();
                model.Layers.TurnOn(CalcoliGM3D.Layer_SezioniCostruiteManuale);
            }
        }

      

        /// <summary>
        /// Restores the full 3D model view. The layers are switched on first, then every mode flag
        /// is reset and panels, the temporary borehole and the sections are hidden.
        /// </summary>
        private void MostraModello3D()

        {

            CalcoliGM3D.AccendiLayer_Modello3D();
            CalcoliGM3D.move = false;
            CalcoliGM3D.SpostaSuPiano = false;
            CalcoliGM3D.MenuVisualizzaStrato = false;
            CalcoliGM3D.MenuFalda = false;
            CalcoliGM3D.SezioneSelezionata = false;
            CalcoliGM3D.MostraSezioni = false;
            CalcoliGM3D.MenuTopografia = false;
            SpostaModelloImportato.ModelloSelezionato = false;
            NascondiTuttiUserControl();
            CancellaSondaggio_Temporaneo();
            CalcoliGM3D.NascondiSezioni();

            // TurnOff comes after AccendiLayer_Modello3D, so the topography layer ends switched
            // off whatever that call set.
            model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);

            model1.Entities.Regen();
            model.Invalidate();
        }

        /// <summary>
        /// With Nodo_Punti selected, opens the surface points panel with its grid filled and sets
        /// MenuTopografia as the only active mode. Any other node just deselects the topographic
        /// mesh.
        /// </summary>
        private void SelezioneSuperficieTopo()
        {
            if (treeView1.SelectedNode == CalcoliGM3D.Nodo_Punti)
            {

                NascondiTuttiUserControl();
                userControl_PuntiSuperficie1.Visible = true;
                userControl_PuntiSuperficie1.RiempiDataGrid();

                CancellaSondaggio_Temporaneo();
                CalcoliGM3D.MenuTopografia = true;
                SpostaModelloImportato.ModelloSelezionato = false;
                CalcoliGM3D.SpostaSuPiano = false;
                CalcoliGM3D.MenuVisualizzaStrato = false;
                CalcoliGM3D.MenuFalda = false;
                CalcoliGM3D.SezioneSelezionata = false;
                CalcoliGM3D.MostraSezioni = false;
                if (CalcoliGM3D.ModellazioneManuale_Attiva == false)
                {
                    // When a texture mesh exists it is shown in place of both the gradient and the
                    // plain topographic layer; otherwise only the plain layer is on.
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

                    CalcoliGM3D.NascondiSezioni();
                    CalcoliGM3D.move = false;
                    if (CalcoliGM3D.mesh_Sup_Topografica != null)
                    {
                        // A surface needs at least three points to form a triangle; e.g. once the
                        // points drop to two, the mesh is removed from model1.Entities. The
                        // mesh_Sup_Topografica field itself is left set.
                        if (CalcoliGM3D.Lista_Punti_SupTopografica.Count < 3)
                        { model1.Entities.Remove(CalcoliGM3D.mesh_Sup_Topografica); }

                    }



                    model1.Entities.Regen();
                    model.Invalidate();
                }
            }
            else
            {

                // Runs for every node other than Nodo_Punti, so leaving the surface node always
                // clears its selection highlight when the mesh exists.
                if (CalcoliGM3D.mesh_Sup_Topografica != null)
                {
                    CalcoliGM3D.mesh_Sup_Topografica.Selected = false;
                }

                model1.Entities.Regen();
                model.Invalidate();
            }






        }

        /// <summary>
        /// With Nodo_Falda selected, opens the falda panel and sets MenuFalda as the only active
        /// mode. Any other node does nothing here.
        /// </summary>
        private void SelezioneFalda()
        {
            if (treeView1.SelectedNode == CalcoliGM3D.Nodo_Falda)
            {
                NascondiTuttiUserControl();
                userControl_Falda1.Visible = true;
                userControl_Falda1.RiempiDataGrid();

                CancellaSondaggio_Temporaneo();


                CalcoliGM3D.MenuTopografia = false;
                CalcoliGM3D.MenuFalda = true;
                CalcoliGM3D.SpostaSuPiano = false;
                CalcoliGM3D.MenuVisualizzaStrato = false;


                CalcoliGM3D.SezioneSelezionata = false;
                CalcoliGM3D.MostraSezioni = false;
                SpostaModelloImportato.ModelloSelezionato = false;
                if (CalcoliGM3D.ModellazioneManuale_Attiva == false)
                {
                    // Unlike SelezioneSuperficieTopo, the full model layers are switched on first
                    // and the gradient layer is not touched; only the texture or plain topography
                    // layer is chosen.
                    CalcoliGM3D.AccendiLayer_Modello3D();
                    if (CalcoliGM3D.mesh_Sup_Texture != null)
                    {
                        model.Layers.TurnOn(CalcoliGM3D.Layer_TextureTopografia);
                        model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);

                    }
                    else
                    {
                        model.Layers.TurnOff(CalcoliGM3D.Layer_TextureTopografia);
                        model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo);

                    }

                    CalcoliGM3D.NascondiSezioni();
                    CalcoliGM3D.move = false;

                    model1.Entities.Regen();
                    model.Invalidate();
                }




            }
        }

        /// <summary>
        /// Visits every borehole without stopping, so the matched one is selected and every other
        /// one is deselected in the same pass. The label is StringSondaggio, a space, then
        /// CodiceSondaggio.
        /// </summary>
        private void SelezioneSondaggio()
        {

            for (int i = 0; i < (CalcoliGM3D.Lista_Sondaggi.Count); i++)
            {



                ClassLibrary_Stratigrafia3D.Sondaggio S = CalcoliGM3D.Lista_Sondaggi[i];
                string Stringa = CalcoliGM3D.StringSondaggio + " " + S.CodiceSondaggio;


                if (treeView1.SelectedNode.Text == Stringa)
                {

                    // Child nodes under a borehole node are its test results, so the remove item
                    // is enabled only when one exists and the add item only when none does.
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


                    SondaggioSelezionato(i, S);



                }
                else
                {

                    // TestaCilindro is deselected inside the mesh loop, so a borehole with no
                    // meshes keeps whatever head selection it had; each mesh triggers its own
                    // redraw.
                    for (int k = 0; k < (S.List_Mesh_Sondaggio.Count); k++)
                    {
                        S.TestaCilindro.Selected = false;
                        S.List_Mesh_Sondaggio[k].Selected = false;

                        model1.Entities.Regen();
                        model.Invalidate();
                    }
                }





            }




            // Runs after the loop whether or not any borehole matched, so the topography layer is
            // always left off.
            model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);

        }

        /// <summary>
        /// Handles a test-result node, recognised by its text containing StringRisultatiProva
        /// followed by a space. The parent borehole's tree position is used as its list position,
        /// so borehole nodes must follow the order of Lista_Sondaggi.
        /// </summary>
        private void SelezioneProva()
        {




            if (treeView1.SelectedNode.Text.Contains(CalcoliGM3D.StringRisultatiProva + " "))
            {
                // Other boreholes are deselected first so only this one ends highlighted once
                // SelezionaCilindro runs below.
                DeselezionaSondaggio();
                rimuoviRisultatiProvaToolStripMenuItem.Enabled = true;
                aggiungiRisultatiProvaToolStripMenuItem.Enabled = false;

                int indiceSondaggioLista = treeView1.SelectedNode.Parent.Index;
                ClassLibrary_Stratigrafia3D.Sondaggio S = CalcoliGM3D.Lista_Sondaggi[indiceSondaggioLista];

                NascondiTuttiUserControl();
                // The chart is drawn for S before MostraUserControlSondaggio makes its panel
                // visible; that call hides all panels again, which leaves only the chart shown.
                userControl_GraficoSondaggio1.GraficoProva(S);

                MostraUserControlSondaggio();



                CalcoliGM3D.SpostaSuPiano = true;
                CalcoliGM3D.MenuVisualizzaStrato = false;

                CalcoliGM3D.move = false;
                CalcoliGM3D.MenuTopografia = false;
                CalcoliGM3D.MenuFalda = false;
                CalcoliGM3D.SezioneSelezionata = false;
                SpostaModelloImportato.ModelloSelezionato = false;
                CalcoliGM3D.MostraSezioni = false;

                // Both index lists are cleared before SelezionaCilindro and
                // IndiceSpostaGraficoProva refill them; without this, indices of the previously
                // selected borehole would stay in them.
                CalcoliGM3D.IndexSposta.Clear();
                CalcoliGM3D.IndexSposta_Grafico.Clear();

                CalcoliGM3D.IndiceSondaggioLista = indiceSondaggioLista;
                CalcoliGM3D.IndiceSondaggioTreeView = treeView1.SelectedNode.Parent.Index;

                // IndexOf gives -1 when the head cylinder is not in model.Entities, and that value
                // is stored as it is.
                CalcoliGM3D.IndiceEntitaSondaggio = model.Entities.IndexOf(S.TestaCilindro);
                SelezionaCilindro(S);

                if (S.List_NCOLPI.Count > 0)
                {
                    IndiceSpostaGraficoProva(S);
                }





            }

            model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);

        }

        private void MostraUserControlSondaggio()
        {

            NascondiTuttiUserControl();
            CancellaSondaggio_Temporaneo();


            userControl_GraficoSondaggio1.Visible = true;




        }

        /// <summary>
        /// Makes borehole S the current one: SpostaSuPiano is set as the active mode, the
        /// moving-index lists are rebuilt from its entities, and its form is filled and shown.
        /// indice is its position in Lista_Sondaggi, while the tree index comes from the selected
        /// node itself.
        /// </summary>
        private void SondaggioSelezionato(int indice, Sondaggio S)
        {

            CalcoliGM3D.SpostaSuPiano = true;
            CalcoliGM3D.MenuVisualizzaStrato = false;

            CalcoliGM3D.move = false;

            NascondiTuttiUserControl();



            CalcoliGM3D.MenuTopografia = false;
            CalcoliGM3D.MenuFalda = false;
            CalcoliGM3D.SezioneSelezionata = false;
            SpostaModelloImportato.ModelloSelezionato = false;
            CalcoliGM3D.MostraSezioni = false;
            CalcoliGM3D.IndexSposta.Clear();
            CalcoliGM3D.IndexSposta_Grafico.Clear();

            CalcoliGM3D.IndiceSondaggioLista = indice;
            CalcoliGM3D.IndiceSondaggioTreeView = treeView1.SelectedNode.Index;
            CalcoliGM3D.IndiceEntitaSondaggio = model.Entities.IndexOf(S.TestaCilindro);

            SelezionaCilindro(S);

            // Chart entities are collected only when the borehole has NCOLPI values; otherwise
            // only the cylinder indices fill IndexSposta.
            if (S.List_NCOLPI.Count > 0)
            {
                IndiceSpostaGraficoProva(S);
            }

            userControl_AggiungiSondaggioNew1.CompilaSondaggio(S);

            userControl_AggiungiSondaggioNew1.Visible = true;

        }

        /// <summary>
        /// Highlights the head and every mesh of the borehole and adds to IndexSposta the model
        /// index of the matching CilindroSondaggio entry. The loop count comes from
        /// List_Mesh_Sondaggio, so CilindroSondaggio needs at least as many items. Callers clear
        /// IndexSposta first because this only appends.
        /// </summary>
        private void SelezionaCilindro(Sondaggio S)
        {
            S.TestaCilindro.Selected = true;
            for (int i = 0; i < (S.List_Mesh_Sondaggio.Count); i++)
            {

                S.List_Mesh_Sondaggio[i].Selected = true;
                model1.Entities.Regen();

                model.Invalidate();
                CalcoliGM3D.IndexSposta.Add(model.Entities.IndexOf(S.CilindroSondaggio[i]));

            }
        }

        /// <summary>
        /// The contour lines' index is always added first, then the chart entities of the matching
        /// test type. The comparison is exact, so a type other than "CPT" or "SPT" adds only the
        /// contour.
        /// </summary>
        private void IndiceSpostaGraficoProva(Sondaggio S)
        {
            CalcoliGM3D.IndexSposta_Grafico.Add(model.Entities.IndexOf(S.LineeContornoProva));

            if (S.TipoDiProva == "CPT")
            {

                for (int j1 = 0; j1 < S.List_Grafico_CPT.Count; j1++)
                {

                    CalcoliGM3D.IndexSposta_Grafico.Add(model.Entities.IndexOf(S.List_Grafico_CPT[j1]));
                }

            }

            if (S.TipoDiProva == "SPT")
            {

                for (int j2 = 0; j2 < S.List_Grafico_SPT.Count; j2++)
                {

                    CalcoliGM3D.IndexSposta_Grafico.Add(model.Entities.IndexOf(S.List_Grafico_SPT[j2]));
                }

            }


        }


        /// <summary>
        /// Visits every stratum without stopping: the one whose NomeStrato equals the node text is
        /// selected and has its property panel opened, and every other one is deselected. Each
        /// stratum triggers its own redraw.
        /// </summary>
        private void SelezioneStrato()
        {
            for (int k = 0; k < (CalcoliGM3D.Lista_Strato.Count); k++)
            {

                CalcoliGM3D.move = false;


                ClassLibrary_Stratigrafia3D.Strato S = CalcoliGM3D.Lista_Strato[k];
                string Stringa = S.NomeStrato;
                if (treeView1.SelectedNode.Text == Stringa)
                {
                    CalcoliGM3D.IndiceStratoCliccato = k;
                    CalcoliGM3D.SpostaSuPiano = false;
                    userControl_PuntiSuperficie1.Visible = false;
                    userControl_Modello1.Visible = false;
                    userControl_Falda1.Visible = false;
                    userControl_AggiungiSondaggioNew1.Visible = false;
                    CancellaSondaggio_Temporaneo();
                    userControl_GraficoSondaggio1.Visible = false;
                    userControl_DatiGenerali1.Visible = false;
                    userControl_ModellazioneManuale_Sezione1.Visible = false;
                    userControl_Raster1.Visible = false;
                    CalcoliGM3D.MenuTopografia = false;
                    CalcoliGM3D.MenuFalda = false;
                    CalcoliGM3D.SezioneSelezionata = false;
                    CalcoliGM3D.MostraSezioni = false;
                    SpostaModelloImportato.ModelloSelezionato = false;

                    CalcoliGM3D.move = false;

                    // The property panel is made visible and both indices are stored before
                    // RiempiPropertyGrid fills it.
                    userControl_ProprietaStratogrid1.Visible = true;
                    CalcoliGM3D.MenuVisualizzaStrato = true;

                    CalcoliGM3D.IndiceStratoTreeView = treeView1.SelectedNode.Index;


                    CalcoliGM3D.NascondiSezioni();
                    CalcoliGM3D.MostraSondaggi();

                    // mesh_strato3D is read for every stratum, in both branches, so each one in
                    // Lista_Strato needs a mesh.
                    S.mesh_strato3D.Selected = true;

                    model1.Entities.Regen();

                    model.Invalidate();



                    userControl_ProprietaStratogrid1.RiempiPropertyGrid();


                }
                else
                {
                    S.mesh_strato3D.Selected = false;

                    model1.Entities.Regen();

                    model.Invalidate();

                }

            }
            model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);
        }

        /// <summary>
        /// Selects a section for display and printing. It matches the same label as
        /// VisualizzaSezioneNelPiano but keeps the current camera and leaves SezioneSelezionata and
        /// MostraSezioni set to true. The first match ends the search.
        /// </summary>
        private void SelezioneSezione()
        {

            for (int i = 0; i < (CalcoliGM3D.List_Sezioni.Count); i++)
            {

                CalcoliGM3D.move = false;

                ClassLibrary_Stratigrafia3D.Sezione S = CalcoliGM3D.List_Sezioni[i];

                int indice = CalcoliGM3D.IndiceSezione(S);

                string testo = CalcoliGM3D.StringSezione + " " + indice.ToString();

                if (treeView1.SelectedNode.Text == testo)
                {
                    CalcoliGM3D.IndiceSezioneLista = i;
                    // Stampa_Sezione_o_Modello is set to true only here, when a section is chosen.
                    Class_DatiGenerali.Stampa_Sezione_o_Modello = true;
                    CalcoliGM3D.SpostaSuPiano = false;
                    CalcoliGM3D.MenuVisualizzaStrato = false;

                    userControl_PuntiSuperficie1.Visible = false;
                    userControl_Modello1.Visible = false;
                    userControl_Falda1.Visible = false;
                    userControl_AggiungiSondaggioNew1.Visible = false;
                    CancellaSondaggio_Temporaneo();
                    userControl_ProprietaStratogrid1.Visible = false;
                    userControl_GraficoSondaggio1.Visible = false;
                    userControl_DatiGenerali1.Visible = false;
                    userControl_ModellazioneManuale_Sezione1.Visible = false;
                    userControl_Raster1.Visible = false;
                    CalcoliGM3D.MenuTopografia = false;
                    CalcoliGM3D.MenuFalda = false;

                    CalcoliGM3D.IndiceSezioneTreeView = treeView1.SelectedNode.Index;

                    CalcoliGM3D.SezioneSelezionata = true;
                    CalcoliGM3D.MostraSezioni = true;
                    SpostaModelloImportato.ModelloSelezionato = false;
                    CalcoliGM3D.Nascondi3D_2();
                    CalcoliGM3D.NascondiSezioni();



                    // Every pass calls MostraSezione with the same list position i, so the count
                    // of Lista_SezioneStrato sets only how often the call and redraw repeat.
                    for (int i2 = 0; i2 < (S.Lista_SezioneStrato.Count); i2++)
                    {

                        CalcoliGM3D.MostraSezione(S, i);

                        model1.Entities.Regen();

                        model.Invalidate();


                    }

                    for (int i4 = 0; i4 < (S.Lista_SezioneFalda.Count); i4++)
                    {

                        CalcoliGM3D.MostraSezione_Falda(S, i);
                        model1.Entities.Regen();

                        model.Invalidate();

                    }

                    break;


                }


            }

            // Runs even when no section matched, so any call leaves the topography layer off.
            model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);



        }

        /// <summary>
        /// Shows every section at once when the node text equals Nodo_MostraTutte_txt. All panels
        /// are hidden, the 3D model and points are hidden, then each section's strata and falda are
        /// drawn.
        /// </summary>
        private void SelezioneMostraTutteLeSezioni()
        {

            if (treeView1.SelectedNode.Text == CalcoliGM3D.Nodo_MostraTutte_txt)
            {


                CalcoliGM3D.move = false;
                CalcoliGM3D.SpostaSuPiano = false;
                CalcoliGM3D.MenuVisualizzaStrato = false;
                userControl_PuntiSuperficie1.Visible = false;


                userControl_Modello1.Visible = false;
                userControl_Falda1.Visible = false;
                userControl_AggiungiSondaggioNew1.Visible = false;
                userControl_DatiGenerali1.Visible = false;
                CancellaSondaggio_Temporaneo();
                userControl_ProprietaStratogrid1.Visible = false;
                userControl_GraficoSondaggio1.Visible = false;
                userControl_ModellazioneManuale_Sezione1.Visible = false;
                userControl_Raster1.Visible = false;
                CalcoliGM3D.MenuTopografia = false;
                CalcoliGM3D.MenuFalda = false;
                CalcoliGM3D.SezioneSelezionata = false;
                CalcoliGM3D.MostraSezioni = true;
                SpostaModelloImportato.ModelloSelezionato = false;
                CalcoliGM3D.Nascondi3D_2();
                CalcoliGM3D.NascondiPunti();

                // Unlike the single-section routines, both MostraSezione and MostraSezione_Falda
                // are called once per section whatever its list counts, and there is a single
                // redraw after the loop.
                for (int i = 0; i < (CalcoliGM3D.List_Sezioni.Count); i++)
                {

                    ClassLibrary_Stratigrafia3D.Sezione S = CalcoliGM3D.List_Sezioni[i];



                    CalcoliGM3D.MostraSezione(S, i);

                    CalcoliGM3D.MostraSezione_Falda(S, i);

                }

                CalcoliGM3D.MostraSondaggi();
                model1.Entities.Regen();
                model.Invalidate();
            }
            // Sits outside the text test, so the topography layer is turned off even when another
            // node is selected.
            model.Layers.TurnOff(CalcoliGM3D.Layer_SupTopo);

        }
    }
}
