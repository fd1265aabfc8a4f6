/*
 * Keeps borehole records, their 3D geometry, their test graphs and the topographic point lists in
 * step with the Eyeshot model and the tree view. The drawing methods add a borehole's point and
 * code to the parallel lists Lista_Punti_SupTopografica and Lista_Note_Punti_SupTopografica, build
 * its cylinder meshes, head and graph, then append it to Lista_Sondaggi. Removal, move, edit and
 * paste undo or repeat these steps through the same helpers. Section planes are drawn from two
 * collected points, with a height taken from the topographic points and the layer meshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SysIO = System.IO;
using System.Drawing;
using DevDep_WinForms = devDept.Eyeshot;
using ItemRibbon = C1.Win.Ribbon.RibbonItem;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using devDept.Geometry;
using DevDep_Entity = devDept.Eyeshot.Entities;
using DevDep_EntityCollection = devDept.Eyeshot.EntityList;
using DevDep_Layer = devDept.Eyeshot.Layer;
using DevDep_MAIN = devDept.Eyeshot;

using ClassLibrary_Stratigrafia3D;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Rebuilds every borehole with the current RaggioSondaggio. It calls Invalidate once after
        /// the loop, so the view repaints one time rather than once per borehole.
        /// </summary>
        public static void AggiornaDimensioniSondaggio()
        {
            // For each borehole the old meshes, head and graph are removed from the model before
            // Cilindro and TestaSondaggio run. The lists are then read again to add the new
            // entities, which end up on Layer_Sondaggi with the head in GreenYellow.
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                Lista_Sondaggi[i].Impostazioni_DimensioniSondaggio(RaggioSondaggio);
                // The loop is bounded by CilindroSondaggio.Count but indexes List_Mesh_Sondaggio,
                // so the two lists are expected to have the same length.
                for (int i2 = 0; i2 < Lista_Sondaggi[i].CilindroSondaggio.Count; i2++)
                {
                    Form_GM3D.model.Entities.Remove(Lista_Sondaggi[i].List_Mesh_Sondaggio[i2]);
                }
                Form_GM3D.model.Entities.Remove(Lista_Sondaggi[i].TestaCilindro);

                // Uses the both-types removal so that CPT and SPT curves are cleared whatever
                // TipoDiProva holds.
                CancelloGraficoProva_DueCasi(Lista_Sondaggi[i]);

                Lista_Sondaggi[i].Cilindro();
                for (int j = 0; j < Lista_Sondaggi[i].CilindroSondaggio.Count; j++)
                {
                    Form_GM3D.model.Entities.Add(Lista_Sondaggi[i].List_Mesh_Sondaggio[j], Layer_Sondaggi);
                }
                Lista_Sondaggi[i].TestaSondaggio(Lista_Sondaggi[i].P);
                Form_GM3D.model.Entities.Add(Lista_Sondaggi[i].TestaCilindro, Layer_Sondaggi, Color.GreenYellow);


                DisegnoGraficoProva(Lista_Sondaggi[i]);
            }
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// The 3D model button needs at least one borehole and at least three topographic points.
        /// For example, 1 borehole and 2 points leaves it disabled and also disables the commands
        /// for a created model.
        /// </summary>
        public static void AbilitaBottoneGeneraModello3D()
        {
            if (Lista_Sondaggi.Count >= 1 && Lista_Punti_SupTopografica.Count >= 3)
            {
                ((ItemRibbon)Form_GM3D.Bottone_GeneraModello3D).Enabled = true;
                
                // Commands for an existing model are enabled only when layers were already
                // created, automatically or manually; otherwise only the generate button is turned
                // on.
                if (StratiCreati == true | StratiCreati_Manuale==true)
                {
                    AbilitaComandi_Modello3DCreato();
                }
            }
            else
            {
                ((ItemRibbon)Form_GM3D.Bottone_GeneraModello3D).Enabled = false;
                DisabilitaComandi_Modello3DCreato();
            }
        }
        /// <summary>
        /// Draws a copy of S, not S itself, so later changes to the caller's object do not touch
        /// the stored borehole. Sections are cleared first.
        /// </summary>
        public static void DisegnoSondaggio(Sondaggio S)
        {
            CancellaSezioni();
            Sondaggio copiaProva_Normale = new Sondaggio();

            copiaProva_Normale = S.Copy(S);
            // A borehole with no layer depths is not drawn or stored, but the button state is
            // still refreshed below.
            if (copiaProva_Normale.List_ProfonditaStrato.Count > 0)
            {
                DisegnoSondaggio_2(copiaProva_Normale);
            }
            AbilitaBottoneGeneraModello3D();
        }
        /// <summary>
        /// Full insert path for a borehole: it registers the surface point, draws the geometry and
        /// graph, stores the borehole, redraws the topographic surface, adds the tree node and
        /// refreshes the labels and buttons.
        /// </summary>
        public static void DisegnoSondaggio_2(Sondaggio sondaggio)
        {
            // When a topographic point equal to P already exists, only its note at the same index
            // is replaced by the borehole code, so no duplicate point is added. Otherwise the
            // point and the note are appended together, keeping both lists aligned by index.
            if (Lista_Punti_SupTopografica.Contains(sondaggio.P))
            {
                int posizione = Lista_Punti_SupTopografica.IndexOf(sondaggio.P);
                U.Replace_ListString(Lista_Note_Punti_SupTopografica,posizione, sondaggio.CodiceSondaggio);
            }
            else
            {
                Lista_Punti_SupTopografica.Add(sondaggio.P);
                Lista_Note_Punti_SupTopografica.Add(sondaggio.CodiceSondaggio);
            }

            sondaggio.Impostazioni_DimensioniSondaggio(RaggioSondaggio);

            sondaggio.Cilindro();
            for (int i = 0; i < sondaggio.CilindroSondaggio.Count; i++)
            {
                Form_GM3D.model.Entities.Add(sondaggio.List_Mesh_Sondaggio[i], Layer_Sondaggi);
            }
            sondaggio.TestaSondaggio(sondaggio.P);
            Form_GM3D.model.Entities.Add(sondaggio.TestaCilindro, Layer_Sondaggi, Color.GreenYellow);


            // The graph is added only when List_NCOLPI has entries; see DisegnoGraficoProva.
            DisegnoGraficoProva(sondaggio);

            Lista_Sondaggi.Add(sondaggio);
            DisegnaSuperficieTopografica();
            Form_GM3D.model.Invalidate();
            // Clears the add-borehole flag after a successful insert.
            AddSondaggio = false;


            // The node text is built as StringSondaggio + " N°" + code. NomeSondaggioDopoCopia and
            // ControlloSeEsisteNomeSondaggioCopiato compare against this exact format, so it must
            // not change alone. Image indices 16 and 17 are the normal and selected images.
            TreeNode Nodo_Sondaggio = new TreeNode(StringSondaggio + " N°" + sondaggio.CodiceSondaggio, 16, 17);
            Nodo_Sondaggi.Nodes.Add(Nodo_Sondaggio);
            // A child results node is created only for boreholes with test blow counts.
            if (sondaggio.List_NCOLPI.Count > 0)
            {
                TreeNode Nodo_RisProva = new TreeNode(StringRisultatiProva + " N°" + sondaggio.CodiceSondaggio, 12, 12);
                Nodo_Sondaggio.Nodes.Add(Nodo_RisProva);
            }
            Nodo_Sondaggi.ExpandAll();

            CreaLabelSondaggi();
            MostraLabel_Sondaggi();
            AbilitaBottoneGeneraModello3D();
            if (Lista_Sondaggi.Count > 0)
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = true;
            }
            else
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = false;
            }
        }
        /// <summary>
        /// Redraw path used after a move. It always appends the point and note without checking for
        /// an existing point, and adds no tree node because the borehole already has one.
        /// </summary>
        private static void DisegnoSondaggio_3(Sondaggio sondaggio)
        {

            Lista_Punti_SupTopografica.Add(sondaggio.P);
            Lista_Note_Punti_SupTopografica.Add(sondaggio.CodiceSondaggio);

            sondaggio.Impostazioni_DimensioniSondaggio(RaggioSondaggio);

            sondaggio.Cilindro();
            for (int i = 0; i < sondaggio.CilindroSondaggio.Count; i++)
            {
                Form_GM3D.model.Entities.Add(sondaggio.CilindroSondaggio[i], Layer_Sondaggi);
            }


            // The borehole is appended to Lista_Sondaggi before the surface is redrawn. The caller
            // SpostaSondaggioMouse then removes the older list entry.
            Lista_Sondaggi.Add(sondaggio);

            DisegnaSuperficieTopografica();

            sondaggio.TestaSondaggio(sondaggio.P);
            Form_GM3D.model.Entities.Add(sondaggio.TestaCilindro, Layer_Sondaggi, Color.GreenYellow);


            // Clears any graph entities still in the model before drawing a fresh one.
            CancelloGraficoProva_DueCasi(sondaggio);
            DisegnoGraficoProva(sondaggio);

            CreaLabelSondaggi();
            MostraLabel_Sondaggi();

            AbilitaBottoneGeneraModello3D();
            if (Lista_Sondaggi.Count > 0)
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = true;
            }
            else
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = false;
            }
        }
        /// <summary>
        /// Insert path that also creates a Punto marker for P and keeps it in
        /// Lista_Punti_Superficie3D at the same index as the topographic point. RimuoviSondaggio
        /// and SpostaSondaggioMouse rely on that shared index.
        /// </summary>
        public static void DisegnoSondaggio_4(Sondaggio sondaggio)
        {

            Lista_Punti_SupTopografica.Add(sondaggio.P);
            
            Punto Punto_Superficie = new Punto();

            Punto_Superficie.Posizione = sondaggio.P;
            Punto_Superficie.DisegnaPunto(Punto_Superficie.Posizione);

            Lista_Punti_Superficie3D.Add(Punto_Superficie);
            Form_GM3D.model.Entities.Add(Punto_Superficie.Punto_Superficie, Layer_Punti);

            Lista_Note_Punti_SupTopografica.Add(sondaggio.CodiceSondaggio);

            sondaggio.Impostazioni_DimensioniSondaggio(RaggioSondaggio);

            sondaggio.Cilindro();
            for (int i = 0; i < sondaggio.CilindroSondaggio.Count; i++)
            {
                Form_GM3D.model.Entities.Add(sondaggio.List_Mesh_Sondaggio[i],Layer_Sondaggi);
            }
            sondaggio.TestaSondaggio(sondaggio.P);
            Form_GM3D.model.Entities.Add(sondaggio.TestaCilindro, Layer_Sondaggi, Color.GreenYellow);

            // Unlike DisegnoSondaggio_2, this path does not redraw the topographic surface or
            // recreate labels.
            DisegnoGraficoProva(sondaggio);

            Lista_Sondaggi.Add(sondaggio);
            Form_GM3D.model.Invalidate();
            AddSondaggio = false;


            TreeNode Nodo_Sondaggio = new TreeNode(StringSondaggio + " N°" + sondaggio.CodiceSondaggio, 16, 17);
            Nodo_Sondaggi.Nodes.Add(Nodo_Sondaggio);
            if (sondaggio.List_NCOLPI.Count > 0)
            {
                TreeNode Nodo_RisProva = new TreeNode(StringRisultatiProva + " N°" + sondaggio.CodiceSondaggio, 12, 12);
                Nodo_Sondaggio.Nodes.Add(Nodo_RisProva);
            }
            Nodo_Sondaggi.ExpandAll();

            AbilitaBottoneGeneraModello3D();
            if (Lista_Sondaggi.Count > 0)
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = true;
            }
            else
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = false;
            }
        }
        /// <summary>
        /// Builds the test graph with GraficoProva and adds the outline in black. It then adds the
        /// CPT or SPT curves in RoyalBlue, chosen by TipoDiProva; any other type shows only the
        /// outline.
        /// </summary>
        public static void DisegnoGraficoProva(Sondaggio sondaggio)
        {
            if (sondaggio.List_NCOLPI.Count > 0)
            {
                sondaggio.GraficoProva();
                Form_GM3D.model.Entities.Add(sondaggio.LineeContornoProva, Layer_GraficoProve, Color.Black);
                if (sondaggio.TipoDiProva == "CPT")
                {
                    Form_GM3D.model.Entities.AddRange(sondaggio.List_Grafico_CPT, Layer_GraficoProve, Color.RoyalBlue);
                }
                if (sondaggio.TipoDiProva == "SPT")
                {
                    Form_GM3D.model.Entities.AddRange(sondaggio.List_Grafico_SPT, Layer_GraficoProve, Color.RoyalBlue);
                }
            }
        }
        /// <summary>
        /// Removes only the curve list that matches TipoDiProva. If the type changed after drawing,
        /// the old curves stay in the model; CancelloGraficoProva_DueCasi covers that case.
        /// </summary>
        public static void CancelloGraficoProva(Sondaggio sondaggio)
        {
            if (sondaggio.List_NCOLPI.Count > 0)
            {
                Form_GM3D.model.Entities.Remove(sondaggio.LineeContornoProva);
                if (sondaggio.TipoDiProva == "CPT")
                {
                    for (int i = 0; i < sondaggio.List_Grafico_CPT.Count; i++)
                    {
                        Form_GM3D.model.Entities.Remove(sondaggio.List_Grafico_CPT[i]);
                    }
                }
                if (sondaggio.TipoDiProva == "SPT")
                {
                    for (int i = 0; i < sondaggio.List_Grafico_SPT.Count; i++)
                    {
                        Form_GM3D.model.Entities.Remove(sondaggio.List_Grafico_SPT[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Removes the outline and both the CPT and the SPT curve lists, without reading
        /// TipoDiProva.
        /// </summary>
        public static void CancelloGraficoProva_DueCasi(Sondaggio sondaggio)
        {
            if (sondaggio.List_NCOLPI.Count > 0)
            {
                Form_GM3D.model.Entities.Remove(sondaggio.LineeContornoProva);
                for (int i = 0; i < sondaggio.List_Grafico_CPT.Count; i++)
                {
                    Form_GM3D.model.Entities.Remove(sondaggio.List_Grafico_CPT[i]);
                }
                for (int i = 0; i < sondaggio.List_Grafico_SPT.Count; i++)
                {
                    Form_GM3D.model.Entities.Remove(sondaggio.List_Grafico_SPT[i]);
                }
            }
        }
        /// <summary>
        /// An edit is done as remove-then-insert. RimuoviSondaggio reads the tree's selected node,
        /// so the node of Precedente must be selected when this is called.
        /// </summary>
        public static void ModificaSondaggio(Sondaggio S,Sondaggio Precedente)
        {
            RimuoviSondaggio(Precedente);
            DisegnoSondaggio_2(S);
        }
        /// <summary>
        /// Reverses a draw. It removes the matching topographic point, marker and note at the same
        /// index, then the Lista_Sondaggi entry with equal P and code, then the tree node,
        /// cylinders, head and graph.
        /// </summary>
        public static void RimuoviSondaggio(Sondaggio sondaggio)
        {
            for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
            {
                if (Lista_Punti_SupTopografica[i] == sondaggio.P)
                {
                    Form_GM3D.model.Entities.Remove(Lista_Punti_Superficie3D[i].Punto_Superficie);
                    Lista_Punti_Superficie3D.RemoveAt(i);
                    Lista_Punti_SupTopografica.RemoveAt(i);
                    Lista_Note_Punti_SupTopografica.RemoveAt(i);
                }
            }

           
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                // A match needs both P and CodiceSondaggio to be equal, so two boreholes at the
                // same point with different codes are kept apart.
                if (Lista_Sondaggi[i].P == sondaggio.P && Lista_Sondaggi[i].CodiceSondaggio == sondaggio.CodiceSondaggio)
                {
                    Lista_Sondaggi.RemoveAt(i);
                }
            }
            // The tree node to remove is taken from the tree view's current selection, not looked
            // up from the borehole.
            Nodo_Sondaggi.Nodes.RemoveAt(Form_GM3D.treeView.SelectedNode.Index);

            for (int i = 0; i < sondaggio.CilindroSondaggio.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(sondaggio.CilindroSondaggio[i]);
            }
            sondaggio.CilindroSondaggio.Clear();
            sondaggio.List_Mesh_Sondaggio.Clear();

            Form_GM3D.model.Entities.Remove(sondaggio.TestaCilindro);
            // CancelloGraficoProva only removes CPT or SPT graphs for the types "CPT" and "SPT";
            // for any other type only the outline is removed here.
            CancelloGraficoProva(sondaggio);
            // The topographic surface mesh is removed here and is not redrawn in this method.
            if (mesh_Sup_Topografica != null)
            {
                Form_GM3D.model.Entities.Remove(mesh_Sup_Topografica);
            }
            Form_GM3D.model.Invalidate();
            if (Lista_Sondaggi.Count > 0)
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = true;
            }
            else
            {
                ((ItemRibbon)Form_GM3D.btn_MostraSondaggi).Enabled = false;

            }
        }
        /// <summary>
        /// Runs only while move is set and IndexSposta holds entity indices. The new position is
        /// the BoxMax of the first selected entity, rounded to two decimals, for example (10.456,
        /// 3.2, 98.004) becomes (10.46, 3.2, 98).
        /// </summary>
        public static void SpostaSondaggioMouse()
        {
            if (move && IndexSposta.Count > 0)
            {

                DevDep_EntityCollection ElementoDaMuovere = new DevDep_EntityCollection();

                for (int i = 0; i <= IndexSposta.Count - 1; i++)
                {
                    ElementoDaMuovere.Add(Form_GM3D.model.Entities[IndexSposta[i]]);
                }
                Point3D PuntoVettore = ElementoDaMuovere.First().BoxMax;
                PuntoVettore.X = Math.Round(PuntoVettore.X, 2);
                PuntoVettore.Y = Math.Round(PuntoVettore.Y, 2);
                PuntoVettore.Z = Math.Round(PuntoVettore.Z, 2);
                for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
                {
                    // Deletes the topographic point, note and marker at the old position so that
                    // DisegnoSondaggio_3 can add them again at the new one.
                    if (Lista_Punti_SupTopografica[i] == Lista_Sondaggi[IndiceSondaggioLista].P)
                    {
                        Lista_Punti_SupTopografica.RemoveAt(i);
                        Lista_Note_Punti_SupTopografica.RemoveAt(i);
                        Form_GM3D.model.Entities.Remove(Lista_Punti_Superficie3D[i].Punto_Superficie);
                        Lista_Punti_Superficie3D.RemoveAt(i);

                    }
                }
                for (int i = 0; i < Lista_Sondaggi[IndiceSondaggioLista].List_Mesh_Sondaggio.Count; i++)
                {
                    Form_GM3D.model.Entities.Remove(Lista_Sondaggi[IndiceSondaggioLista].List_Mesh_Sondaggio[i]);
                }
                Form_GM3D.model.Entities.Remove(Lista_Sondaggi[IndiceSondaggioLista].TestaCilindro);
                CancelloGraficoProva_DueCasi(Lista_Sondaggi[IndiceSondaggioLista]);

                // P is replaced only after the old geometry is removed, because the removal loop
                // above matches on the old P.
                Lista_Sondaggi[IndiceSondaggioLista].P = PuntoVettore;
            
                // DisegnoSondaggio_3 appends the same object to the end of Lista_Sondaggi. Remove
                // then drops the first matching entry, so the moved borehole ends up last and
                // IndiceSondaggioLista no longer points to it.
                DisegnoSondaggio_3(Lista_Sondaggi[IndiceSondaggioLista]);
                Lista_Sondaggi.Remove(Lista_Sondaggi[IndiceSondaggioLista]);

                DisegnaSuperficieTopografica();
                move = false;
            }
        }
        /// <summary>
        /// Returns a copy of the borehole at IndiceSondaggioLista, so the index must be valid.
        /// </summary>
        public static Sondaggio CopiaSondaggio()
        {
            return Lista_Sondaggi[IndiceSondaggioLista].Copy(Lista_Sondaggi[IndiceSondaggioLista]);
        }
        /// <summary>
        /// The pasted copy gets a unique code, its position set to PuntoFinaleIncolla rounded to
        /// two decimals, and is then inserted through the normal DisegnoSondaggio_2 path. Paste
        /// mode is turned off afterwards.
        /// </summary>
        public static void IncollaSondaggio(Sondaggio Originale,Point3D PuntoFinaleIncolla)
        {
            Sondaggio Copia = new Sondaggio();
            Copia = Originale.Copy(Originale);
            Copia.CodiceSondaggio = Originale.CodiceSondaggio + " - " + string_copia;
            Copia.CodiceSondaggio = NomeSondaggioDopoCopia(Originale.CodiceSondaggio, Copia.CodiceSondaggio);
            Copia.P = PuntoFinaleIncolla;
            Copia.P.X = Math.Round(Copia.P.X, 2);
            Copia.P.Y = Math.Round(Copia.P.Y, 2);
            Copia.P.Z = Math.Round(Copia.P.Z, 2);
            DisegnoSondaggio_2(Copia);
            copiasondaggio = false;
            Form_GM3D.incollaSondaggioTSMI.Enabled = false;
        }
        /// <summary>
        /// Adds a counter until no tree node has the name. For example, if "A - " + string_copia
        /// exists, the next try is that name followed by "(1)", then "(2)", and so on. The counter
        /// only grows, so each pass either finds a free name or moves to a higher number.
        /// </summary>
        private static string NomeSondaggioDopoCopia(string CodiceSondaggio, string CodiceSondaggio_Copia)
        {
            int contatore = 0;

            while (!ControlloSeEsisteNomeSondaggioCopiato(CodiceSondaggio_Copia))
            {
                for (int i = 0; i < Nodo_Sondaggi.Nodes.Count; i++)
                {
                    if (StringSondaggio + " N°" + CodiceSondaggio_Copia == Nodo_Sondaggi.Nodes[i].Text)
                    {
                        contatore += 1;
                        CodiceSondaggio_Copia = CodiceSondaggio + " - " + string_copia + "(" + contatore + ")";
                    }
                }
            }
            return CodiceSondaggio_Copia;
        }
        /// <summary>
        /// Returns true when no node under Nodo_Sondaggi carries the formatted name; the loop stops
        /// at the first match.
        /// </summary>
        private static bool ControlloSeEsisteNomeSondaggioCopiato(string NomeDaControllare)
        {
            bool esito = true;
            for (int i = 0; i < Nodo_Sondaggi.Nodes.Count; i++)
            {
                if (StringSondaggio + " N°" + NomeDaControllare == Nodo_Sondaggi.Nodes[i].Text)
                {
                    esito = false;
                    break;
                }
            }
            return esito;
        }
        /// <summary>
        /// Hiding switches off both the borehole layer and the test graph layer; the entities stay
        /// in the model.
        /// </summary>
        public static void NascondiSondaggi()
        {
            MostraSondaggiSulModel = false;
            Form_GM3D.model.Layers.TurnOff(Layer_Sondaggi);
            Form_GM3D.model.Layers.TurnOff(Layer_GraficoProve);
            Form_GM3D.model.Invalidate();
        }
        public static void MostraSondaggi()
        {
            MostraSondaggiSulModel = true;
            Form_GM3D.model.Layers.TurnOn(Layer_Sondaggi);
            Form_GM3D.model.Layers.TurnOn(Layer_GraficoProve);
            // Labels are shown again together with the layers.
            MostraLabel_Sondaggi();
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Lowest Z among the bottom meshes of all layers. With no layers it returns the starting
        /// value 9999999999999, which then becomes the lower edge in DisegnaRiquadroPiano.
        /// </summary>
        public static double CoordinataMinInferioreSolido3D()
        {
            double CordinataMin = 9999999999999;

            for (int i = 0; i < Lista_Strato.Count; i++)
            {
                if (Lista_Strato[i].mesh_inf.BoxMin.Z < CordinataMin)
                    CordinataMin = Lista_Strato[i].mesh_inf.BoxMin.Z;
            }
            return CordinataMin;
        }
        public static void DisegnaPianoSezione()
        {             
            // Each call adds the model's current point while fewer than two are stored. On the
            // second point the plane and the section are drawn and the list is cleared, so it
            // never holds more than two points.
            if (LineaSez)
            {
                if (Lista_Punti_LineaSezione.Count < 2)
                {
                    Lista_Punti_LineaSezione.Add(Form_GM3D.model.current);
                }
                if (Lista_Punti_LineaSezione.Count == 2)
                {
                    Point3D p2 = Lista_Punti_LineaSezione[1];
                    Point3D p1 = Lista_Punti_LineaSezione[0];

                    DisegnaRiquadroPiano(p1, p2);
                    Form_GM3D.model.Invalidate();
                    DisegnoSezione();

                    Lista_Punti_LineaSezione.Clear();
                }
            }
            else
            {
               
                // With section mode off, the plane layer is only turned off; stored planes and
                // collected points are kept.
                Form_GM3D.model.Layers.TurnOff(Layer_PianiSezioni);
            }
        }
        private static void DisegnaRiquadroPiano(Point3D p1, Point3D p2)
        {
            // p3 lies one unit above p1, so p1, p2 and p3 define a vertical plane through the
            // section line.
            Point3D p3 = new Point3D(p1.X, p1.Y, p1.Z + 1);
            Plane P = new Plane(p1, p2, p3);
            // The rectangle spans from 2 above the highest topographic Z down to 2 below the
            // lowest layer bottom. For example, a top of 120 and a bottom of 80 give Z from 78 to
            // 122.
            double max_y = Coordinata_Z_MaxSuperioreSuperficie(Lista_Punti_SupTopografica)+2;
            double min_y = CoordinataMinInferioreSolido3D()-2;
            Point3D p4 = new Point3D(p1.X, p1.Y, max_y);
            Point3D p5 = new Point3D(p1.X, p1.Y, min_y);
            Point3D p6 = new Point3D(p2.X, p2.Y, max_y);
            Point3D p7 = new Point3D(p2.X, p2.Y, min_y);
            DevDep_Entity.Line l1 = new DevDep_Entity.Line(p4, p6);
            DevDep_Entity.Line l2 = new DevDep_Entity.Line(p6, p7);
            DevDep_Entity.Line l3 = new DevDep_Entity.Line(p7, p5);
            DevDep_Entity.Line l4 = new DevDep_Entity.Line(p5, p4);

            DevDep_Entity.CompositeCurve PolilineaFinestra = new DevDep_Entity.CompositeCurve(l1, l2, l3,l4);
            // The closed outline becomes a region on plane P and is meshed. The mesh is added to
            // the model and also kept in Lista_PianoSezione, and the plan line p1–p2 is kept in
            // List_LineeSezione.
            DevDep_Entity.Mesh mesh_PianoSezione =new DevDep_Entity.Region(new DevDep_Entity.ICurve[] { PolilineaFinestra }, P).ConvertToMesh(0, 0, DevDep_Entity.Mesh.natureType.Smooth, true);
            Form_GM3D.model.Entities.Add(mesh_PianoSezione, Layer_PianiSezioni, ColorePiano);
            Lista_PianoSezione.Add(mesh_PianoSezione, Layer_PianiSezioni);
            DevDep_Entity.Line Linea_Sezione = new DevDep_Entity.Line(Plane.XY, p1, p2);
            List_LineeSezione.Add(Linea_Sezione);
            Form_GM3D.model.Layers.TurnOn(Layer_PianiSezioni);
        }
    }

   
}
