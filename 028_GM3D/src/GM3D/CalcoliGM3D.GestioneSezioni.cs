/*
 * Cuts the layer meshes and the groundwater mesh with the clip plane, stores the resulting regions
 * in a Sezione, and registers each kept section in List_Sezioni, a model layer, a tree node and a
 * boundary plate in Lista_PianoSezione. The show, hide and delete methods then add, remove or
 * switch those entities and layers in the shared model. Entry i of List_Sezioni,
 * Lista_PianoSezione and Lista_Nomi_LayerSezioni is removed from all three together, which keeps
 * them index-aligned. Export reads the section at IndiceSezioneLista, flattens its regions to 2D
 * vertex lists and writes them as tab-separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

using ClassLibrary_Stratigrafia3D;

using ColorConverter = System.Drawing.ColorConverter;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {

        #region METODI PUBBLICI
        /// <summary>
        /// Builds one section from the current clip plane: every layer and then the groundwater are
        /// cut into a new Sezione, and if anything was cut the section is named, given a layer and
        /// a tree node, and framed by a plate mesh on the plane. Any exception resets the cursor
        /// and is shown to the user instead of propagating.
        /// </summary>
        public static void DisegnoSezione_DaPianoClip()
        {
            try
            {
                Form_GM3D.model.Cursor = Cursors.WaitCursor;
                // The Sezioni node is attached, together with its "show all" child, only once, so
                // later sections reuse it.
                if (!Form_GM3D.treeView.Nodes.Contains(Nodo_Sezioni)) // SE IL NODO NON è CONTENUTO NELLA TREEVIEW E LO VA A CREARE E AGGIUNGERE
                {
                    Form_GM3D.treeView.Nodes.Add(Nodo_Sezioni);
                    Nodo_Sezioni.Nodes.Add(Nodo_MostraTutte);
                }
                Sezione Sezione_localStorage = new Sezione();

                // Both points come from separate calls to the same method; index 0 and index 1 are
                // the two ends of the clip line that is passed to every layer cut.
                Point3D L1_1 = CalcoloPunti_p1p2_PianoSezioneClip()[0];
                Point3D L1_2 = CalcoloPunti_p1p2_PianoSezioneClip()[1];

                // Lista_Strato and Strati3D are read with the same index g, so the two lists must
                // have the same order and at least as many entries in Strati3D.
                for (int g = 0; g < Lista_Strato.Count; g++)
                {
                    Sezione_VBnet(Lista_Strato[g].mesh_sup, Lista_Strato[g].mesh_inf, L1_1, L1_2, Lista_Strato[g].ColoreStrato,
                        Sezione_localStorage, Strati3D[g].MaterialName);
                }
                if (mesh_Sup_Falda != null)
                {
                    // An empty material name is appended for the groundwater entry so that the
                    // material-name list also grows when groundwater is cut.
                    Sezione_localStorage.Lista_Nomi_MaterialeStrato.Add("");
                    SezioneDaPianoClip_Falda(mesh_Sup_Falda, PianoSezioneClip, Sezione_localStorage);
                }
                // A section is kept only if the plane crosses the layers or the groundwater;
                // otherwise the else branch drops only a plate left without its section.
                if (Sezione_localStorage.SezioneTagliaIlSolido || Sezione_localStorage.SezioneTagliaLaFalda)
                {
                    // The number is one more than the count of stored sections; with two sections
                    // already kept, this one is named StringSezione + " 3" and gets the layer
                    // "Sezione 3".
                    Sezione_localStorage.NomeSezione = StringSezione + " " + (List_Sezioni.Count + 1).ToString();
                    string sezione_str = string.Concat("Sezione ", (List_Sezioni.Count + 1).ToString());
                    Lista_Nomi_LayerSezioni.Add(sezione_str);
                    Form_GM3D.model.Layers.Add(Lista_Nomi_LayerSezioni.Last());
                    Nodo_Sezioni.Nodes.Add(Nodo_Sezioni_txt, Sezione_localStorage.NomeSezione, 19, 19); // si aggiunge la sezione tagliata nella TreeView.
                    Nodo_Sezioni.ExpandAll(); // si raggruppa nel nodo Sezioni le varie sezioni che possono essere anche tante.

                    List_Sezioni.Add(Sezione_localStorage);

                    // SI AGGIUNGE LA REGION PER LE DIMENSIONI - BOXMAX E BOXMIN DEVONO ESSERE SOLO RELATIVE AL SOLIDO TAGLIATO
                    Region region_SuperioreCampione_Gefondu_DimesniLimiteSuperiore = Sezione_localStorage.Lista_SezioneStrato.First();
                    // The first layer region is added to the model only while its BoxMax is read
                    // and is removed right after, so it does not stay in the scene.
                    Form_GM3D.model.Entities.Add(region_SuperioreCampione_Gefondu_DimesniLimiteSuperiore);

                    Point3D BoxMaxHorizontal = region_SuperioreCampione_Gefondu_DimesniLimiteSuperiore.BoxMax;
                    // The top of the plate is set 2 units above the highest topographic point
                    // rather than at the region's own top.
                    BoxMaxHorizontal.Z = Coordinata_Z_MaxSuperioreSuperficie(Lista_Punti_SupTopografica) + 2d;

                    Form_GM3D.model.Entities.Remove(region_SuperioreCampione_Gefondu_DimesniLimiteSuperiore);

                    // The same first region is used again, now for BoxMin; its bottom is replaced
                    // by 2 units below the lowest point of the solid.
                    Region region_InferioreCampione_Gefondu_DimesniLimiteInferiore = Sezione_localStorage.Lista_SezioneStrato.First();
                    Form_GM3D.model.Entities.Add(region_InferioreCampione_Gefondu_DimesniLimiteInferiore);

                    Point3D BoxMinHorizontal = region_InferioreCampione_Gefondu_DimesniLimiteInferiore.BoxMin;
                    BoxMinHorizontal.Z = CoordinataMinInferioreSolido3D() - 2d;

                    Form_GM3D.model.Entities.Remove(region_InferioreCampione_Gefondu_DimesniLimiteInferiore);

                    // The horizontal extent is widened by its own size on each side. For example,
                    // max X = 10 and min X = 4 gives delta 6, so the new X values are 16 and -2,
                    // three times the original width. When the max is not the larger value, the
                    // else branches widen it the other way, and equal values stay unchanged.
                    double deltaX = Math.Abs(BoxMaxHorizontal.X - BoxMinHorizontal.X);  // differenza tra le due scatole
                    double deltaY = Math.Abs(BoxMaxHorizontal.Y - BoxMinHorizontal.Y);  // differenza tra le due scatole

                    if (BoxMaxHorizontal.X > BoxMinHorizontal.X) { BoxMaxHorizontal.X = BoxMaxHorizontal.X + deltaX; BoxMinHorizontal.X = BoxMinHorizontal.X - deltaX; }
                    else { BoxMaxHorizontal.X = BoxMaxHorizontal.X - deltaX; BoxMinHorizontal.X = BoxMinHorizontal.X + deltaX; }

                    if (BoxMaxHorizontal.Y > BoxMinHorizontal.Y) { BoxMaxHorizontal.Y = BoxMaxHorizontal.Y + deltaY; BoxMinHorizontal.Y = BoxMinHorizontal.Y - deltaY; }
                    else { BoxMaxHorizontal.Y = BoxMaxHorizontal.Y - deltaY; BoxMinHorizontal.Y = BoxMinHorizontal.Y + deltaY; }

                    // The four corners are the top and bottom at the max XY corner (p1, p2) and at
                    // the min XY corner (p3, p4), so the rectangle spans the widened width and the
                    // full height.
                    Point3D p1 = new Point3D(BoxMaxHorizontal.X, BoxMaxHorizontal.Y, BoxMaxHorizontal.Z);
                    Point3D p2 = new Point3D(BoxMaxHorizontal.X, BoxMaxHorizontal.Y, BoxMinHorizontal.Z);
                    Point3D p3 = new Point3D(BoxMinHorizontal.X, BoxMinHorizontal.Y, BoxMaxHorizontal.Z);
                    Point3D p4 = new Point3D(BoxMinHorizontal.X, BoxMinHorizontal.Y, BoxMinHorizontal.Z);

                    // The lines go p1→p3→p4→p2→p1, a closed loop with no crossing diagonals, which
                    // the Region needs as its boundary.
                    Line r1 = new Line(p1, p3);
                    Line r2 = new Line(p3, p4);
                    Line r3 = new Line(p4, p2);
                    Line r4 = new Line(p2, p1);

                    CompositeCurve compositeCurve_DimensioneSezione = new CompositeCurve(new[] { r1, r2, r3, r4 });
                    // The loop becomes a flat region lying on the clip plane and is meshed so it
                    // can be drawn as the section plate.
                    Mesh DimensioneSezione = new Region(new[] { compositeCurve_DimensioneSezione }, 
                        PianoSezioneClip).ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);

                    // The plate is added to the scene and to Lista_PianoSezione; RimuoviSezione
                    // later removes plate i together with section i.
                    Form_GM3D.model.Entities.Add(DimensioneSezione, ColorePiano);
                    Lista_PianoSezione.Add(DimensioneSezione, Layer_PianiSezioni);
                }
                else if (Lista_PianoSezione.Count > List_Sezioni.Count) { Form_GM3D.model.Entities.Remove(Lista_PianoSezione.Last()); Lista_PianoSezione.RemoveAt(Lista_PianoSezione.Count - 1); }
                Form_GM3D.model.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is restored on failure as well, because the try block resets it only
                // on its normal path.
                Form_GM3D.model.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cuts one mesh with a plane and appends the region, its colour and its mesh to the
        /// section. Colorestrato, Lista_SezioneStrato and Lista_SezioneStrato_entity grow together,
        /// so MostraSezione can read them with the same index.
        /// </summary>
        public static void SezioneDaPianoClip(Mesh strato, Plane piano_sezione, System.Drawing.Color ColoreStrato, Sezione sezione)
        {
            sezione.PianodellaSezione = piano_sezione;
            sezione.VettorePerpendicolare = NormaleAlPianoSezioneClip;
            // Tolerance 0 is passed to Section; the result is the set of intersection curves,
            // which is empty when the plane misses the mesh.
            ICurve[] sezione_strato = strato.Section(piano_sezione, 0d); // SEZIONE DI ICURVE

            var a = new Region(sezione_strato);

            // With no curves, only the flag is cleared and nothing is appended, so a missed layer
            // leaves no gap in the parallel lists.
            if (sezione_strato.Length == 0 && a != null)
            {
                sezione.SezioneTagliaIlSolido = false;
                return;
            }

            sezione.Colorestrato.Add(ColoreStrato);
            sezione.Lista_SezioneStrato.Add(a);
            sezione.Lista_SezioneStrato_entity.Add(a.ConvertToMesh(0d, 0d, Mesh.natureType.Smooth, true));
            // The flag holds the result of the most recent call; because it is overwritten on each
            // call, a layer that is missed after one that was cut sets it back to false.
            sezione.SezioneTagliaIlSolido = true;
        }
        /// <summary>
        /// Cuts the groundwater mesh like a layer, but stores a thin extruded slab so the cut
        /// surface is visible on both sides of the plane.
        /// </summary>
        public static void SezioneDaPianoClip_Falda(Mesh strato, Plane piano_sezione, Sezione sezione)
        {
            sezione.PianodellaSezione = piano_sezione;
            sezione.VettorePerpendicolare = NormaleAlPianoSezioneClip;
            ICurve[] sezione_mesh_falda = strato.Section(piano_sezione, 0d); // SEZIONE DI ICURVE

            var falda_cut = new Region(sezione_mesh_falda);

            if (sezione_mesh_falda.Length == 0 && falda_cut != null) { sezione.SezioneTagliaLaFalda = false; return; }

            // Example: a normal of (0,0,5) normalises to (0,0,1), so v2 = (0,0,0.1). The region is
            // moved +0.1 along the normal and then extruded by v2 − 3·v2 = (0,0,−0.2). The slab
            // therefore spans from +0.1 to −0.1 around the plane.
            var vettore_per_falda = sezione.VettorePerpendicolare;
            vettore_per_falda.Normalize();

            var v2 = new Vector3D(vettore_per_falda.X * 0.1d, vettore_per_falda.Y * 0.1d, vettore_per_falda.Z * 0.1d);

            falda_cut.Translate(v2);

            var extrudeRegion = falda_cut.ExtrudeAsMesh(
            new Vector3D(v2.X - 3 * v2.X, v2.Y - 3 * v2.Y, v2.Z - 3 * v2.Z), 0.001, Mesh.natureType.ColorSmooth);

            // The groundwater colour is appended after the layer colours, so the layer entries
            // keep their indices in Colorestrato.
            sezione.Colorestrato.Add(ColoreFalda);
            sezione.Lista_SezioneFalda.Add(falda_cut);

            // The extruded mesh is wrapped in a Mesh2, and that wrapper is the entity the show and
            // delete methods add and remove.
            Mesh2 ms = new Mesh2(extrudeRegion);
            sezione.Lista_SezioneFalda_entity.Add(ms);
            sezione.SezioneTagliaLaFalda = true;
        }
        /// <summary>
        /// Shows a section's groundwater slabs on that section's layer, then turns the layer on and
        /// reapplies the current transparency setting.
        /// </summary>
        public static void MostraSezione_Falda(Sezione sezione, int IndiceSezione)
        {
            if (mesh_Sup_Falda != null)
            {
                for (int i = 0; i < sezione.Lista_SezioneFalda_entity.Count; i++)
                {
                    // Existing slab entities are removed before being added again, so calling this
                    // twice does not put duplicates into the model.
                    Form_GM3D.model.Entities.Remove(sezione.Lista_SezioneFalda_entity[i]);
                }

                for (int i = 0; i < sezione.Lista_SezioneFalda_entity.Count; i++)
                {
                    Form_GM3D.model.Entities.Add(sezione.Lista_SezioneFalda_entity[i], Lista_Nomi_LayerSezioni[IndiceSezione], ColoreFalda);
                }
            }
            // IndiceSezione must be a valid index into Lista_Nomi_LayerSezioni, which follows the
            // order of List_Sezioni.
            Form_GM3D.model.Layers.TurnOn(Lista_Nomi_LayerSezioni[IndiceSezione]);
            if (Trasparenza) Trasparenza_ON();
            else Trasparenza_OFF();
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Shows a section's layer meshes on its layer, applying a material where one is named,
        /// while the progress bar tracks the loop.
        /// </summary>
        public static void MostraSezione(Sezione sezione, int IndiceSezione)
        {
            Form_GM3D.progressBar.Minimum = 0;
            Form_GM3D.progressBar.Maximum = sezione.Lista_SezioneStrato.Count;
            Form_GM3D.progressBar.Value = 0;

            // All layer entities are removed first, so repeated calls re-add them instead of
            // adding duplicates.
            for (int i = 0; i < sezione.Lista_SezioneStrato_entity.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(sezione.Lista_SezioneStrato_entity[i]);
            }

            for (int i = 0; i < sezione.Lista_SezioneStrato.Count; i++)
            {
                // A material is applied only when names exist for the section and the name at this
                // index is neither null nor "Ignorare"; in all other cases the mesh keeps the
                // colour passed to Add.
                if (sezione.Lista_Nomi_MaterialeStrato.Count > 0)
                {
                    if (sezione.Lista_Nomi_MaterialeStrato[i] != "Ignorare" && sezione.Lista_Nomi_MaterialeStrato[i] != null)
                        ((Mesh)sezione.Lista_SezioneStrato_entity[i]).ApplyMaterial(sezione.Lista_Nomi_MaterialeStrato[i], textureMappingType.Triplanar);
                }
                Form_GM3D.model.Entities.Add(sezione.Lista_SezioneStrato_entity[i], Lista_Nomi_LayerSezioni[IndiceSezione], sezione.Colorestrato[i]);

                // The bar reaches at most Count − 1 during the loop and is reset to 0 afterwards.
                Form_GM3D.progressBar.Value = i;
            }

            Form_GM3D.progressBar.Value = 0;
            Form_GM3D.model.Layers.TurnOn(Lista_Nomi_LayerSezioni[IndiceSezione]);
            if (Trasparenza) Trasparenza_ON();
            else Trasparenza_OFF();
            Form_GM3D.model.Invalidate();

        }
        /// <summary>
        /// Deletes the section whose name matches the selected tree node, then renumbers the
        /// remaining sections and rebuilds their tree nodes and layers from scratch.
        /// </summary>
        public static void RimuoviSezione()
        {
            for (int i = 0; i < List_Sezioni.Count; i++)
            {
                Sezione s = List_Sezioni[i];
                // The number is parsed back out of the stored name, so it matches the node text
                // only while names and nodes were numbered by the same rule.
                int IndexSezione_NodoText = IndiceSezione(s);
                string textNode = StringSezione + " " + IndexSezione_NodoText.ToString();

                if (Form_GM3D.treeView.SelectedNode.Text == textNode)
                {
                    IndiceSezioneTreeView = Form_GM3D.treeView.SelectedNode.Index; // SI INDIVIDUA L'INDICE DELLA SEZIONE SELEZIONATA

                    for (int i2 = 0; i2 < s.Lista_SezioneStrato_entity.Count; i2++)
                    {
                        Form_GM3D.model.Entities.Remove(s.Lista_SezioneStrato_entity[i2]);
                    }
                    s.Lista_SezioneStrato.Clear();

                    #region RIMUOVE LA FALDA
                    for (int i2 = 0; i2 < s.Lista_SezioneFalda_entity.Count; i2++)
                    {
                        Form_GM3D.model.Entities.Remove(s.Lista_SezioneFalda_entity[i2]);
                    }
                    s.Lista_SezioneFalda.Clear();
                    #endregion

                    // Index i from List_Sezioni is used for the plate, the section and the layer
                    // name, which relies on all three lists being index-aligned.
                    Form_GM3D.model.Entities.Remove(Lista_PianoSezione[i]); Lista_PianoSezione.RemoveAt(i); // RIMUOVE IL PIANO DI SEZIONE

                    List_Sezioni.RemoveAt(i); // RIMUOVE LA SEZIONE DA TAGLIARE
                    Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerSezioni[i]);
                    Lista_Nomi_LayerSezioni.RemoveAt(i);

                    Nodo_Sezioni.Nodes.RemoveAt(IndiceSezioneTreeView); // RIMUOVE E CANCELLA LA SEZIONE DALLA TREEVIEW
                    break; // IL BREAK TERMINA IL CICLO
                }
            }

            // All child nodes are discarded here and rebuilt below, so the RemoveAt just above
            // only matters until this point.
            Nodo_Sezioni.Nodes.Clear(); // PULISCO BENE I NODI 
            Nodo_Sezioni.Nodes.Add(Nodo_MostraTutte); // AGGIUNGO IL NODO MOSTRA TUTTE PERCHE' IL CLEAR HA RIMOSSO ANCHE MOSTRA TUTTE

            // ELIMINO I LAYER DELLE SEZIONI PERCHE' MOSTRA TUTTE MI SVUOTA LA LISTA DEI NOMI DEI LAYER
            for (int i = 0; i < Form_GM3D.model.Layers.Count; i++)
            {
                // Each model layer whose name appears in the name list is removed; the list is
                // then cleared and refilled with the new numbering.
                for (int i2 = 0; i2 < Lista_Nomi_LayerSezioni.Count; i2++)
                {
                    if (Form_GM3D.model.Layers[i].Name == Lista_Nomi_LayerSezioni[i2])
                    {
                        Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerSezioni[i2]);
                    }
                }
            }
            Lista_Nomi_LayerSezioni.Clear();

            // SI RIAGGIORNANO I NODI E I LAYER DELLE SEZIONI
            for (int i = 0; i < List_Sezioni.Count; i++)
            {
                Sezione s = List_Sezioni[i];
                // Names are renumbered from 1 in list order. For example, after removing section 2
                // of three, the former section 3 becomes StringSezione + " 2".
                s.NomeSezione = StringSezione + " " + (i + 1).ToString();
                Nodo_Sezioni.Nodes.Add(Nodo_Sezioni_txt, s.NomeSezione, 19, 19);

                // The rebuilt layers are named "Taglio" + number, while newly drawn sections get
                // layers named "Sezione " + number.
                Lista_Nomi_LayerSezioni.Add("Taglio" + (i + 1).ToString());
                Form_GM3D.model.Layers.Add(Lista_Nomi_LayerSezioni.Last());
            }

            // With no sections left, the whole Sezioni node leaves the tree;
            // DisegnoSezione_DaPianoClip adds it back on the next cut.
            if (List_Sezioni.Count == 0) { Nodo_Sezioni.Nodes.Clear(); Nodo_Sezioni.Remove(); }
        }
        public static void NascondiLineeSezioni() // Mostra e nasconde le linee della sezioni disegnata
        {
            // Marks every section line as selected and then clears the model selection, so the
            // lines end up deselected and the view is redrawn.
            for (int i = 0; i < List_LineeSezione.Count; i++)
            {
                List_LineeSezione[i].Selected = true;
            }
            Form_GM3D.model.Entities.ClearSelection(); // cannellare l'effetto di selezione solo dopo aver selezionato le linee
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Hides every section by turning off its layer; the entities stay in the model, so
        /// MostraSezione or MostraSezione_Falda can turn them back on.
        /// </summary>
        public static void NascondiSezioni()
        {
            NascondiLineeSezioni();
            for (int i = 0; i < Lista_Nomi_LayerSezioni.Count; i++) Form_GM3D.model.Layers.TurnOff(Lista_Nomi_LayerSezioni[i]);
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Takes the second space-separated token of the name as an integer, e.g. "Sezione 3" → 3.
        /// StringSezione must therefore contain no space, and a non-numeric token makes Convert
        /// throw.
        /// </summary>
        public static int IndiceSezione(Sezione sezione)
        {
            char c = ' ';
            return Convert.ToInt32(sezione.NomeSezione.Split(c)[1]);
        }
        /// <summary>
        /// Removes the Sezioni node, every section's layer and groundwater entities, the section
        /// list and all section lines. Plates and layer names are not touched here;
        /// CancellaTutteLeSezioniButton removes those first.
        /// </summary>
        public static void CancellaSezioni()
        {
            Nodo_Sezioni.Nodes.Clear();

            Form_GM3D.treeView.Nodes.Remove(Nodo_Sezioni);

            // The Sezione objects have their region lists cleared before the list itself is
            // cleared.
            if (List_Sezioni.Count > 0)
            {
                // SI RIMUOVONO LE MESH SOLIDE DELLE SEZIONI
                for (int i = 0; i < List_Sezioni.Count; i++)
                {
                    Sezione s = List_Sezioni[i];

                    for (int i2 = 0; i2 < s.Lista_SezioneStrato_entity.Count; i2++)
                    {
                        Form_GM3D.model.Entities.Remove(s.Lista_SezioneStrato_entity[i2]);
                    }
                    s.Lista_SezioneStrato.Clear();

                    #region RIMUOVE LA FALDA
                    for (int i2 = 0; i2 < s.Lista_SezioneFalda_entity.Count; i2++)
                    {
                        Form_GM3D.model.Entities.Remove(s.Lista_SezioneFalda_entity[i2]);
                    }
                    s.Lista_SezioneFalda.Clear();
                    #endregion
                }
                Form_GM3D.model.Invalidate();
                List_Sezioni.Clear();
            }
            // Section lines are removed whether or not any section existed.
            for (int i = 0; i < List_LineeSezione.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(List_LineeSezione[i]);
            }
            List_LineeSezione.Clear();

            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Full reset: removes the section layers and plates first, then calls CancellaSezioni for
        /// the entities, tree node and lines.
        /// </summary>
        public static void CancellaTutteLeSezioniButton()
        {
            // SI SVUOTA LA LISTA DEI STRINGHE DEI LAYER
            for (int i = 0; i < Lista_Nomi_LayerSezioni.Count; i++)
            {
                Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerSezioni[i]);
            }
            Lista_Nomi_LayerSezioni.Clear();

            // SI RIMUOVONO I PIANI DI SEZIONE
            for (int i = 0; i < Lista_PianoSezione.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(Lista_PianoSezione[i]);
            }

            Lista_PianoSezione.Clear();

            // CANCELLA LE SEZIONI ORA E FINITO IL CICLO
            CancellaSezioni();

        }

        /// <summary>
        /// Writes the selected section as text for a slope program: one vertex list per layer,
        /// trimmed so that neighbouring layers do not repeat their shared boundary, and the last
        /// list cut at the index returned by SeparaStratoInferiore.
        /// </summary>
        public static void Esporta_Sezione_Slope()
        {
            List<List<Point2D>> Lista_VerticiSezioneSlope_1 = ListaVerticiSezioneSlope();
            List<List<Point2D>> Lista_VerticiSezioneSlope_2 = new List<List<Point2D>>();

            foreach (var item in Lista_VerticiSezioneSlope_1)
            {
                List<Point2D> Lista_temp = new List<Point2D>();
                // Distinct drops repeated vertices, which are common after rounding to two
                // decimals in ListaVerticiSezioneSlope.
                Lista_temp = item.Distinct().ToList();
                Lista_VerticiSezioneSlope_2.Add(Lista_temp);
            }

            // SI ORDINANO I VERTICI DI UNO STRATO IN MODO CHE IL PRIMO PUNTO SIA QUELLO DA DOVE PARTIRE
            List<List<Point2D>> Nuova_Lista_Vertici = new List<List<Point2D>>();

            for (int i = 0; i < Lista_VerticiSezioneSlope_2.Count - 1; i++)
            {
                // Each list except the last keeps only the points not present in the next one. The
                // final list is added separately after trimming, so the output has as many lists
                // as the input.
                Nuova_Lista_Vertici.Add(Lista_VerticiSezioneSlope_2[i].Except(Lista_VerticiSezioneSlope_2[i + 1]).ToList());

                // When the first two or the last two points share X, one of them is dropped. For
                // the first list the one with the larger Y is kept, and for later lists the one
                // with the smaller Y. A list with fewer than two points throws, and the empty
                // catch leaves it as it is.
                try
                {
                    if (Nuova_Lista_Vertici[i].First().X == Nuova_Lista_Vertici[i][1].X) if (Nuova_Lista_Vertici[i].First().Y >= Nuova_Lista_Vertici[i][1].Y) // ELIMINA VERTICI DOPPIO IN Y
                        {
                            if (i == 0) Nuova_Lista_Vertici[i].Remove(Nuova_Lista_Vertici[i][1]);
                            else Nuova_Lista_Vertici[i].Remove(Nuova_Lista_Vertici[i].First());
                        }
                        else
                        {
                            if (i == 0) Nuova_Lista_Vertici[i].Remove(Nuova_Lista_Vertici[i].First());
                            else Nuova_Lista_Vertici[i].Remove(Nuova_Lista_Vertici[i][1]);
                        }

                    // Same rule as above, applied to the last two points of the list.
                    if (Nuova_Lista_Vertici[i][Nuova_Lista_Vertici[i].Count - 1].X == Nuova_Lista_Vertici[i][Nuova_Lista_Vertici[i].Count - 2].X) if (Nuova_Lista_Vertici[i][Nuova_Lista_Vertici[i].Count - 1].Y >= Nuova_Lista_Vertici[i][Nuova_Lista_Vertici[i].Count - 2].Y) // ELIMINA VERTICI DOPPIO IN Y
                        {
                            if (i == 0) Nuova_Lista_Vertici[i].RemoveAt(Nuova_Lista_Vertici[i].Count - 2);
                            else Nuova_Lista_Vertici[i].RemoveAt(Nuova_Lista_Vertici[i].Count - 1);
                        }
                        else
                        {
                            if (i == 0) Nuova_Lista_Vertici[i].RemoveAt(Nuova_Lista_Vertici[i].Count - 1);
                            else Nuova_Lista_Vertici[i].RemoveAt(Nuova_Lista_Vertici[i].Count - 2);
                        }
                }
                catch { }
            }
            // Everything from the returned index onwards is removed from the last list before it
            // is added to the output.
            int i_suolo = SeparaStratoInferiore(Lista_VerticiSezioneSlope_2.Last());
            Lista_VerticiSezioneSlope_2.Last().RemoveRange(i_suolo, Lista_VerticiSezioneSlope_2.Last().Count - i_suolo);

            Nuova_Lista_Vertici.Add(Lista_VerticiSezioneSlope_2.Last());

            // The suggested file name uses the one-based section number, e.g. IndiceSezioneLista 0
            // → "Sezione_S1".
            SaveFileDialog saveFileDialog_slope_driver2 = new SaveFileDialog();
            saveFileDialog_slope_driver2.Title = "Salva geometria Slope.Driver2";
            saveFileDialog_slope_driver2.Filter = "Txt Files (.txt)|*.txt";
            saveFileDialog_slope_driver2.FileName = "Sezione_S" + (IndiceSezioneLista + 1).ToString();
            saveFileDialog_slope_driver2.OverwritePrompt = true;
            saveFileDialog_slope_driver2.CheckPathExists = true;
            saveFileDialog_slope_driver2.RestoreDirectory = false;
            saveFileDialog_slope_driver2.ValidateNames = true;

            if (saveFileDialog_slope_driver2.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.TextWriter tw = new System.IO.StreamWriter(saveFileDialog_slope_driver2.FileName))
                {
                    // The header line is the section name followed by three tab-separated zeros.
                    tw.WriteLine("Sezione" + (IndiceSezioneLista + 1).ToString() + "\t" + 0.ToString() + "\t" + 0.ToString() + "\t0");

                    string Stringa = "";

                    for (int i3 = 0; i3 < Nuova_Lista_Vertici.Count; i3++)
                    {
                        // The first list is labelled "Superiore", and later lists are labelled
                        // "Strato1", "Strato2" and so on in list order.
                        if (i3 == 0) Stringa = "Superiore";
                        else Stringa = "Strato" + i3.ToString();

                        tw.WriteLine(Stringa);

                        for (int i = 0; i < Nuova_Lista_Vertici[i3].Count; i++)
                        {
                            // Coordinates use one decimal in the current culture, e.g. (12.345,
                            // −3.21) is written as "List\t12.3\t-3.2\t0" where the separator is a
                            // dot.
                            tw.WriteLine("List\t" + Nuova_Lista_Vertici[i3][i].X.ToString("0.0") + "\t" + Nuova_Lista_Vertici[i3][i].Y.ToString("0.0") + "\t0");
                        }
                    }
                }
            }
        }
        #endregion

        #region METODI PRIVATI
        /// <summary>
        /// Converts each layer region of the section at IndiceSezioneLista into a list of 2D points
        /// on the section plane, keeping the order of Lista_SezioneStrato.
        /// </summary>
        private static List<List<Point2D>> ListaVerticiSezioneSlope()
        {
            List<List<Point2D>> Lista_VerticiSezioneSlope = new List<List<Point2D>>();
            // Align3D maps the section plane onto the XZ plane, so after the transform the
            // in-plane coordinates are X and Z.
            Transformation tr1 = new Align3D(List_Sezioni[IndiceSezioneLista].PianodellaSezione, Plane.XZ);

            for (int i = 0; i < List_Sezioni[IndiceSezioneLista].Lista_SezioneStrato.Count; i++)
            {
                // Each mesh is placed in its own temporary Model, transformed and regenerated
                // there, and then removed, so the main scene is never changed.
                Model model1 = new Model();
                Mesh item = List_Sezioni[IndiceSezioneLista].Lista_SezioneStrato[i].ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);

                model1.Entities.Add(item);
                item.TransformBy(tr1);
                model1.Entities.Regen(null);
                model1.Invalidate();

                List<Point3D> Lista_vertici_Xaxis = new List<Point3D>();
                Lista_vertici_Xaxis = item.Vertices.OfType<Point3D>().ToList();

                List<Point2D> temp = new List<Point2D>();

                for (int i2 = 0; i2 < Lista_vertici_Xaxis.Count; i2++)
                {
                    // X and −Z are rounded to two decimals with banker's rounding, e.g. X = 3.125
                    // → 3.12 and Z = 7.5 → Y = −7.5; negating Z flips the vertical direction in
                    // the output.
                    temp.Add(new Point2D(Math.Round(Lista_vertici_Xaxis[i2].X, 2, MidpointRounding.ToEven),
                        -Math.Round(Lista_vertici_Xaxis[i2].Z, 2, MidpointRounding.ToEven)));
                }

                Lista_VerticiSezioneSlope.Add(temp);

                model1.Entities.Remove(item);
                model1.Entities.Clear();
            }
            return Lista_VerticiSezioneSlope;
        }
        #endregion

    }
}
