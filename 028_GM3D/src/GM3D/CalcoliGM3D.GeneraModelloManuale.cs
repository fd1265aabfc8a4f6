/*
 * Builds the manually defined 3D stratigraphic model and keeps borehole and layer data in step
 * with a soil archive. GeneraModelloManuale first calls PreparaModelPrimaDiCreareModelloManuale,
 * which clears the old model, rebuilds the manual layer list and, through
 * SalvaPuntiSuperficeTopograficaDaListaSezioniManuai, feeds manual section points into the shared
 * topographic point list. It then triangulates that list and, for each layer, cleans its edge
 * lists, takes over matching edges from other layers, triangulates top and bottom and merges them
 * into one solid mesh. RimuoviPuntiSuPiano_DaSupTopografica drops topographic points lying near a
 * vertical plane through two points. CambioColoreTerreno_DaArchivio copies archive soil properties
 * into boreholes and built layers, and CambioColoreATuttiGliStrati spreads one borehole's colours
 * and materials to the others.
 */
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Removes from Lista_Punti_SupTopografica each point within 0.05 of the vertical plane
        /// through p1 and p2 that also lies inside the axis-aligned rectangle the two points span.
        /// The removal goes through RimuoviPuntiSuperficieENote, which is also handed the parallel
        /// note list and Lista_Punti_Superficie3D. Borehole points are then added and the point
        /// object redrawn.
        /// </summary>
        public static void RimuoviPuntiSuPiano_DaSupTopografica(Point3D p1, Point3D p2)
        {
            List<Point3D> ListaPuntiDaRimuovere = new List<Point3D>();
            // pMaxZ lies 100 units straight below p1, so the plane through p1, p2 and pMaxZ
            // contains the vertical direction. If p1 and p2 share both X and Y, the three points
            // are collinear and they do not fix a single plane.
            Point3D pMaxZ = new Point3D(p1.X, p1.Y, p1.Z - 100);
            Plane p_vertic = new Plane(p1, p2, pMaxZ);
            double x_max;
            double x_min;

            // Sorting the bounds lets the rectangle test work whichever point comes first. For
            // example, p1.X = 10 and p2.X = 4 give x_min 4 and x_max 10.
            if (p1.X >= p2.X)
            {
                x_max = p1.X;
                x_min = p2.X;
            }
            else
            {
                x_min = p1.X;
                x_max = p2.X;
            }

            double y_max;
            double y_min;

            if (p1.Y >= p2.Y)
            {
                y_max = p1.Y;
                y_min = p2.Y;
            }
            else
            {
                y_min = p1.Y;
                y_max = p2.Y;
            }

            // Points are only collected in this loop and removed afterwards, so the index loop
            // never runs over a list that is shrinking.
            for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
            {
                // Math.Abs accepts points on either side of the plane, whatever the sign of
                // DistanceTo. The rectangle test limits removal to the stretch between p1 and p2
                // rather than the whole plane. For example, a point 0.03 from the plane but with X
                // beyond x_max is kept.
                if (Math.Abs(p_vertic.DistanceTo(CalcoliGM3D.Lista_Punti_SupTopografica[i])) < 0.05 && CalcoliGM3D.Lista_Punti_SupTopografica[i].X >= x_min && CalcoliGM3D.Lista_Punti_SupTopografica[i].X <= x_max && CalcoliGM3D.Lista_Punti_SupTopografica[i].Y >= y_min && CalcoliGM3D.Lista_Punti_SupTopografica[i].Y <= y_max)
                {
                    ListaPuntiDaRimuovere.Add(CalcoliGM3D.Lista_Punti_SupTopografica[i]);
                }
            }

            // RimuoviPuntiSuperficieENote receives the removal list together with the point, note
            // and 3D point lists. The borehole points are added only after the removal, and
            // drawing comes last so it shows the final list.
            RimuoviPuntiSuperficieENote(ListaPuntiDaRimuovere, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
            AggiungiPuntiSondaggiAllaSuperficieTopografica();
            DisegnaOggettoPuntoSuperficie3D();
        }


        /// <summary>
        /// Adds every manual section's layer strips to the model. It then copies onto the
        /// topographic point list the top-surface points of layers whose
        /// Nome_Progettazione_StratoPrecedente equals Nodo_Punti_txt, taking only points that also
        /// appear in a section contour list. Next it removes the lower-surface points of every
        /// section layer, adds borehole points, draws, removes duplicates and draws again.
        /// </summary>
        public static void SalvaPuntiSuperficeTopograficaDaListaSezioniManuai()
        {
            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                for (int j = 0; j < Lista_SezioneManuale[i].List_obj_SezioneStrato.Count; j++)
                {
                    // Each strip goes on Layer_SezioniCostruiteManuale with its own colour.
                    Form_GM3D.model.Entities.Add(Lista_SezioneManuale[i].List_obj_SezioneStrato[j].SezioneStrato, Layer_SezioniCostruiteManuale, Lista_SezioneManuale[i].List_obj_SezioneStrato[j].ColoreSezioneStrato);
                }
            }

            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                for (int j = 0; j < Lista_SezioneManuale[i].ListaDiStratiNellaSezione.Count; j++)
                {
                    if (Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Nome_Progettazione_StratoPrecedente == Nodo_Punti_txt)
                    {
                        for (int p = 0; p < Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieSuperiore.Count; p++)
                        {
                            for (int k = 0; k < Lista_SezioneManuale[i].List_obj_SezioneStrato.Count; k++)
                            {
                                // A point is appended once for each contour list that contains it,
                                // so a point found in two contour lists is added twice. These
                                // repeats are left for the later RimuoviPuntiDuplicati call.
                                if (Lista_SezioneManuale[i].List_obj_SezioneStrato[k].Lista_ContorniSezioniManuali.Contains(Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieSuperiore[p]))
                                {
                                    CalcoliGM3D.Lista_Punti_SupTopografica.Add(Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieSuperiore[p]);
                                    // An empty note is appended with every point so the note list
                                    // keeps the same count and index order as the point list.
                                    CalcoliGM3D.Lista_Note_Punti_SupTopografica.Add("");
                                }
                            }
                        }
                    }
                }
            }

            // Lower-surface points of all section layers are gathered for removal, including any
            // that coincide with top points just added above.
            List<Point3D> ListaPuntiDaRimuovere = new List<Point3D>();
            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                for (int j = 0; j < Lista_SezioneManuale[i].ListaDiStratiNellaSezione.Count; j++)
                {
                    for (int p = 0; p < Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieInferiore.Count; p++)
                    {
                        ListaPuntiDaRimuovere.Add(Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieInferiore[p]);
                    }
                }
            }
            // The removal call is skipped entirely when no section layer has lower-surface points.
            if (ListaPuntiDaRimuovere.Count > 0)
            {
                RimuoviPuntiSuperficieENote(ListaPuntiDaRimuovere, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);
            }
            AggiungiPuntiSondaggiAllaSuperficieTopografica();
            DisegnaOggettoPuntoSuperficie3D();
            // The first draw shows the list before duplicates are removed, and the second shows it
            // after.
            RimuoviPuntiDuplicati();
            DisegnaOggettoPuntoSuperficie3D();
        }

        /// <summary>
        /// Runs in this order: it deletes the existing 3D model, then refills Lista_Strati_MM,
        /// draws, and only after the redraw copies section points into the topography. Lista_Strato
        /// is replaced by Lista_Strati_MM last, so GeneraModelloManuale iterates the manual layers.
        /// </summary>
        static private void PreparaModelPrimaDiCreareModelloManuale()
        {
            EliminaModello3D(true, true);
            Lista_Strati_MM.Clear();
            CreaTuttiGliStrati_MM();
            Riempi_Lista_Strati_MM_ModellazioneManuale();
            DisegnaOggettoPuntoSuperficie3D();
            Ridisegna3D_SoloManuale(Form_GM3D.model);
            SalvaPuntiSuperficeTopograficaDaListaSezioniManuai();
            Form_GM3D.treeView.Nodes.Add(Nodo_Strati);
            Lista_Strato.Clear();
            Lista_Strato.AddRange(Lista_Strati_MM);
        }

        /// <summary>
        /// Returns true once every layer has been built and the final flags are set. It returns
        /// false if any exception is thrown; in that case the steps after the failing one,
        /// including setting StratiCreati_Manuale, are not reached, and entities already added stay
        /// in the model.
        /// </summary>
        public static bool GeneraModelloManuale()
        {
            try
            {
                Costruzione3DManualeInCorso = true;
                PreparaModelPrimaDiCreareModelloManuale();
                // The topographic mesh is built from the point list filled during preparation.
                // Vertical walls are stripped from it before it is shown on Layer_SupTopo.
                CalcoliGM3D.mesh_Sup_Topografica = Utility.Triangulate(Lista_Punti_SupTopografica, (Mesh.natureType)3);
                EliminaParetiVerticaliSuperficie(CalcoliGM3D.mesh_Sup_Topografica);
                Form_GM3D.model.Entities.Add(CalcoliGM3D.mesh_Sup_Topografica, Layer_SupTopo, CalcoliGM3D.Colore_Sup_Topografica);

                for (int i = 0; i < Lista_Strato.Count; i++)
                {
                    Strato s = Lista_Strato[i];
                    // Each layer gets its own layer name ending in a 1-based index; the third
                    // layer, for example, ends in 3. The name is stored in Lista_Nomi_LayerStrati
                    // and read back at index i when the solid is added to Strati3D.
                    string nsl = bc.hc(23318) + (i + 1).ToString();
                    Lista_Nomi_LayerStrati.Add(nsl);
                    Form_GM3D.model.Layers.Add(nsl);
                    // Surface points are deduplicated before the edges are computed. Each edge
                    // list is deduplicated again after every step that appends points to it.
                    s.Lista_SuperficieInferiore = s.Lista_SuperficieInferiore.Distinct().ToList();
                    s.Lista_SuperficieSuperiore = s.Lista_SuperficieSuperiore.Distinct().ToList();
                    s.Lista_BordoInferiore = CalcoloPuntiBordoSuperficie(s.Lista_SuperficieInferiore);
                    s.Lista_BordoSuperiore = CalcoloPuntiBordoSuperficie(s.Lista_SuperficieSuperiore);
                    s.Lista_BordoInferiore.AddRange(RicalcolaPuntiBordo(s.Lista_BordoInferiore, s.Lista_SuperficieInferiore));
                    s.Lista_BordoInferiore = s.Lista_BordoInferiore.Distinct().ToList();
                    s.Lista_BordoSuperiore.AddRange(RicalcolaPuntiBordo(s.Lista_BordoSuperiore, s.Lista_SuperficieSuperiore));
                    s.Lista_BordoSuperiore = s.Lista_BordoSuperiore.Distinct().ToList();
                    // AggiungiPuntiAlBordo receives both edge lists and the layer itself, after
                    // which both lists are deduplicated once more.
                    AggiungiPuntiAlBordo(s.Lista_BordoSuperiore, s.Lista_BordoInferiore, s);
                    s.Lista_BordoInferiore = s.Lista_BordoInferiore.Distinct().ToList();
                    s.Lista_BordoSuperiore = s.Lista_BordoSuperiore.Distinct().ToList();

                    // The manual upper and lower edge lists are paired by index, so index i1 is
                    // read from both and the lower list must have at least as many entries as the
                    // upper one. Only pairs whose upper and lower edges share both end points go
                    // on to search other layers for a matching edge.
                    for (int i1 = 0; i1 < s.Lista_BordoSuperiore_Manuale.Count; i1++)
                    {
                        if (s.Lista_BordoSuperiore_Manuale[i1][0] == s.Lista_BordoInferiore_Manuale[i1][0] && s.Lista_BordoSuperiore_Manuale[i1][s.Lista_BordoSuperiore_Manuale[i1].Count - 1] == s.Lista_BordoInferiore_Manuale[i1][s.Lista_BordoInferiore_Manuale[i1].Count - 1])
                        {
                            for (int i2 = 0; i2 < Lista_Strato.Count; i2++)
                            {
                                for (int i3 = 0; i3 < Lista_Strato[i2].Lista_BordoSuperiore_Manuale.Count; i3++)
                                {
                                    // Layers with the same NomeStrato_Progettazione are skipped,
                                    // so a layer is never matched against itself.
                                    if (Lista_Strato[i2].NomeStrato_Progettazione != s.NomeStrato_Progettazione)
                                    {
                                        // s1 has its edges recomputed the same way as s before its
                                        // manual edges are compared at index i3.
                                        Strato s1 = Lista_Strato[i2].Copy(Lista_Strato[i2]);
                                        s1.Lista_BordoInferiore = CalcoloPuntiBordoSuperficie(s1.Lista_SuperficieInferiore);
                                        s1.Lista_BordoSuperiore = CalcoloPuntiBordoSuperficie(s1.Lista_SuperficieSuperiore);
                                        s1.Lista_BordoInferiore.AddRange(RicalcolaPuntiBordo(s1.Lista_BordoInferiore, s1.Lista_SuperficieInferiore));
                                        s1.Lista_BordoInferiore = s1.Lista_BordoInferiore.Distinct().ToList();
                                        s1.Lista_BordoSuperiore.AddRange(RicalcolaPuntiBordo(s1.Lista_BordoSuperiore, s1.Lista_SuperficieSuperiore));
                                        s1.Lista_BordoSuperiore = s1.Lista_BordoSuperiore.Distinct().ToList();
                                        AggiungiPuntiAlBordo(s1.Lista_BordoSuperiore, s1.Lista_BordoInferiore, s1);
                                        s1.Lista_BordoInferiore = s1.Lista_BordoInferiore.Distinct().ToList();
                                        s1.Lista_BordoSuperiore = s1.Lista_BordoSuperiore.Distinct().ToList();

                                        // When the other layer's upper edge has the same first and
                                        // last points, both of s's edges at i1 are replaced with
                                        // copies of that upper edge. Its points are also added to
                                        // both of s's surfaces, which are then deduplicated.
                                        if (s.Lista_BordoSuperiore_Manuale[i1][0] == s1.Lista_BordoSuperiore_Manuale[i3][0] && s.Lista_BordoSuperiore_Manuale[i1][s.Lista_BordoSuperiore_Manuale[i1].Count - 1] == s1.Lista_BordoSuperiore_Manuale[i3][s1.Lista_BordoSuperiore_Manuale[i3].Count - 1])
                                        {
                                            s.Lista_BordoSuperiore_Manuale[i1].Clear();
                                            s.Lista_BordoSuperiore_Manuale[i1] = U.CopyListP3D(s1.Lista_BordoSuperiore_Manuale[i3]);
                                            s.Lista_BordoInferiore_Manuale[i1].Clear();
                                            s.Lista_BordoInferiore_Manuale[i1] = U.CopyListP3D(s1.Lista_BordoSuperiore_Manuale[i3]);

                                            s.Lista_SuperficieSuperiore.AddRange(s.Lista_BordoSuperiore_Manuale[i1]);
                                            s.Lista_SuperficieSuperiore = s.Lista_SuperficieSuperiore.Distinct().ToList();

                                            s.Lista_SuperficieInferiore.AddRange(s.Lista_BordoSuperiore_Manuale[i1]);
                                            s.Lista_SuperficieInferiore = s.Lista_SuperficieInferiore.Distinct().ToList();
                                        }

                                        // The same test is then made against the other layer's
                                        // lower edge. If both tests pass, this second replacement
                                        // is the one that remains.
                                        if (s.Lista_BordoInferiore_Manuale[i1][0] == s1.Lista_BordoInferiore_Manuale[i3][0] && s.Lista_BordoInferiore_Manuale[i1][s.Lista_BordoInferiore_Manuale[i1].Count - 1] == s1.Lista_BordoInferiore_Manuale[i3][s1.Lista_BordoInferiore_Manuale[i3].Count - 1])
                                        {
                                            s.Lista_BordoSuperiore_Manuale[i1].Clear();
                                            s.Lista_BordoSuperiore_Manuale[i1] = U.CopyListP3D(s1.Lista_BordoInferiore_Manuale[i3]);
                                            s.Lista_BordoInferiore_Manuale[i1].Clear();
                                            s.Lista_BordoInferiore_Manuale[i1] = U.CopyListP3D(s1.Lista_BordoInferiore_Manuale[i3]);

                                            s.Lista_SuperficieSuperiore.AddRange(s.Lista_BordoSuperiore_Manuale[i1]);
                                            s.Lista_SuperficieSuperiore = s.Lista_SuperficieSuperiore.Distinct().ToList();

                                            s.Lista_SuperficieInferiore.AddRange(s.Lista_BordoSuperiore_Manuale[i1]);
                                            s.Lista_SuperficieInferiore = s.Lista_SuperficieInferiore.Distinct().ToList();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // nLP collects the points found in both the lower and the upper surface of s.
                    // Distinct then drops the repeats that arise when a surface list holds the
                    // same point more than once.
                    List<Point3D> nLP = new List<Point3D>();
                    for (int i3 = 0; i3 < s.Lista_SuperficieInferiore.Count; i3++)
                    {
                        Point3D p = new Point3D(s.Lista_SuperficieInferiore[i3].X, s.Lista_SuperficieInferiore[i3].Y, s.Lista_SuperficieInferiore[i3].Z);
                        for (int i4 = 0; i4 < s.Lista_SuperficieSuperiore.Count; i4++)
                        {
                            if (p == s.Lista_SuperficieSuperiore[i4])
                            {
                                nLP.Add(p);
                            }
                        }
                    }

                    nLP = nLP.Distinct().ToList();

                    // When at least two points are shared, each section layer whose lower or upper
                    // surface passes the Contains_AllItems check against nLP has that whole
                    // surface added to both surfaces of s, followed by deduplication.
                    if (nLP.Count > 1)
                    {
                        for (int i6 = 0; i6 < Lista_SezioneManuale.Count; i6++)
                        {
                            for (int i7 = 0; i7 < Lista_SezioneManuale[i6].ListaDiStratiNellaSezione.Count; i7++)
                            {
                                if (U.Contains_AllItems(Lista_SezioneManuale[i6].ListaDiStratiNellaSezione[i7].Lista_SuperficieInferiore, nLP))
                                {
                                    List<Point3D> l = U.CopyListP3D(Lista_SezioneManuale[i6].ListaDiStratiNellaSezione[i7].Lista_SuperficieInferiore);
                                    s.Lista_SuperficieInferiore.AddRange(l);
                                    s.Lista_SuperficieSuperiore.AddRange(l);

                                    s.Lista_SuperficieInferiore = s.Lista_SuperficieInferiore.Distinct().ToList();
                                    s.Lista_SuperficieSuperiore = s.Lista_SuperficieSuperiore.Distinct().ToList();
                                }

                                if (U.Contains_AllItems(Lista_SezioneManuale[i6].ListaDiStratiNellaSezione[i7].Lista_SuperficieSuperiore, nLP))
                                {
                                    List<Point3D> l = U.CopyListP3D(Lista_SezioneManuale[i6].ListaDiStratiNellaSezione[i7].Lista_SuperficieSuperiore);
                                    s.Lista_SuperficieInferiore.AddRange(l);
                                    s.Lista_SuperficieSuperiore.AddRange(l);

                                    s.Lista_SuperficieInferiore = s.Lista_SuperficieInferiore.Distinct().ToList();
                                    s.Lista_SuperficieSuperiore = s.Lista_SuperficieSuperiore.Distinct().ToList();
                                }
                            }
                        }
                    }
                   
                    // The top and bottom are triangulated separately and their vertical walls
                    // removed. Both meshes are then passed to EliminoTriangoliMeshAttaccati before
                    // being shown in the layer colour.
                    s.mesh_sup = Utility.Triangulate(s.Lista_SuperficieSuperiore, (Mesh.natureType)5);
                    EliminaParetiVerticaliSuperficie(s.mesh_sup);
                    s.mesh_inf = Utility.Triangulate(s.Lista_SuperficieInferiore, (Mesh.natureType)5);
                    EliminaParetiVerticaliSuperficie(s.mesh_inf);
                    EliminoTriangoliMeshAttaccati(s.mesh_sup, s.mesh_inf);
                    Form_GM3D.model.Entities.Add(s.mesh_sup, s.ColoreStrato);
                    Form_GM3D.model.Entities.Add(s.mesh_inf, s.ColoreStrato);
                    // The solid starts as a clone of the bottom mesh, so merging the top into it
                    // works on the clone and not on mesh_inf itself.
                    s.mesh_strato3D = (Mesh)s.mesh_inf.Clone();
                    s.mesh_strato3D.MergeWith(s.mesh_sup, true, true);

                    // One side wall is built for each manual edge pair, using the index-paired
                    // upper and lower edges settled above, with mesh_strato3D and the layer passed
                    // in.
                    for (int i14 = 0; i14 < s.Lista_BordoSuperiore_Manuale.Count; i14++)
                    {
                        DisegnoSupLaterale_Region_Manuale(s.Lista_BordoSuperiore_Manuale[i14], s.Lista_BordoInferiore_Manuale[i14], s.mesh_strato3D, s);
                    }

                    // A material is applied only when a name is set and it differs from the
                    // bc.hc(23350) value.
                    if (s.NomeMaterialeStrato != null && s.NomeMaterialeStrato != bc.hc(23350))
                    {
                        s.mesh_strato3D.ApplyMaterial(s.NomeMaterialeStrato, (textureMappingType)1, 1, 1);
                    }

                    Strati3D.Add(s.mesh_strato3D, Lista_Nomi_LayerStrati[i], s.ColoreStrato);
                    Form_GM3D.model.Entities.Add(s.mesh_strato3D, s.ColoreStrato);
                    // The display name uses the same 1-based index as the layer name, and it is
                    // then added as a node under Nodo_Strati.
                    s.NomeStrato = StringStrato + bc.hc(23160) + (i + 1).ToString();
                    Nodo_Strati.Nodes.Add(Nodo_Strati_txt, s.NomeStrato, 22, 23);
                    Nodo_Strati.ExpandAll();
                    AssegnaParametriStratoDaSondaggio(s);
                }

                // The layer surfaces are cleared and recreated once, after every layer has been
                // built. Only then are the commands enabled and the flags updated.
                CancellaLayerSuperfici();
                CreaSuperficiDeglistrati();
                StratiCreati_Manuale = true;
                AbilitaComandi_Modello3DCreato();
                Costruzione3DManualeInCorso = false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each of these setters puts one fixed message in the ribbon text box, and
        /// Messaggio_BaseRibbonTextBox puts back MessaggioBarra.
        /// </summary>
        public static void Messaggio_02_RibbonTextBox()
        {
            Form_GM3D.ribbonTextBox.Text = CalcoliGM3D.Messaggio_info_MM_02;
        }

        public static void Messaggio_03_RibbonTextBox()
        {
            Form_GM3D.ribbonTextBox.Text = CalcoliGM3D.Messaggio_info_MM_03;
        }

        public static void Messaggio_04_RibbonTextBox()
        {
            Form_GM3D.ribbonTextBox.Text = CalcoliGM3D.Messaggio_info_MM_04;
        }

        public static void Messaggio_05_RibbonTextBox()
        {
            Form_GM3D.ribbonTextBox.Text = CalcoliGM3D.Messaggio_info_MM_05;
        }

        public static void Messaggio_BaseRibbonTextBox()
        {
            Form_GM3D.ribbonTextBox.Text = CalcoliGM3D.MessaggioBarra;
        }

        /// <summary>
        /// Reloads the soil archive. For each archive entry, it overwrites the property values and
        /// colour at every borehole position whose TipoStrato equals the entry's, then applies the
        /// same values to matching built layers. The view is regenerated once, at the end.
        /// </summary>
        public static void CambioColoreTerreno_DaArchivio()
        {
            LeggiTerreniDaCSV();
            for (int k = 0; k < Lista_ArchivioTerreni.Count; k++)
            {
                for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
                {
                    for (int i5 = 0; i5 < CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato.Count; i5++)
                    {
                        if (CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato[i5] == Lista_ArchivioTerreni[k].TipoStrato)
                        {
                            // i5 indexes all of a borehole's per-layer lists in parallel, so every
                            // property list is written at the same position as List_TipoStrato.
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_gammaterreno, i5,
                                                Lista_ArchivioTerreni[k].gammaterreno);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_gammaterrenosaturo, i5,
                                                Lista_ArchivioTerreni[k].gammaterrenosaturo);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_Phiprimo, i5,
                                                Lista_ArchivioTerreni[k].Phiprimo);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_Cprimo, i5,
                                                Lista_ArchivioTerreni[k].Cprimo);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_CoesioneNonDrenata, i5,
                                                Lista_ArchivioTerreni[k].CoesioneNonDrenata);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_nu, i5,
                                                Lista_ArchivioTerreni[k].nu);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_ModuloElastico, i5,
                                                Lista_ArchivioTerreni[k].ModuloElastico);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_ModuloEdometrico, i5,
                                                Lista_ArchivioTerreni[k].ModuloEdometrico);
                            U.Replace_ListDouble(CalcoliGM3D.Lista_Sondaggi[i].List_Vs, i5,
                                                Lista_ArchivioTerreni[k].Vs);
                            U.Replace_List_Color(CalcoliGM3D.Lista_Sondaggi[i].List_ColoreStrato, i5,
                                                Lista_ArchivioTerreni[k].ColoreStrato);
                            // This runs once per matching position, so a borehole with several
                            // matching positions spreads its values several times.
                            CambioColoreATuttiGliStrati(CalcoliGM3D.Lista_Sondaggi[i]);
                        }
                    }
                }

                // The test passes if any one of the three conditions holds, but an empty
                // Lista_Strato makes the loop below do nothing either way.
                if (CalcoliGM3D.StratiCreati | CalcoliGM3D.StratiCreati_Manuale | CalcoliGM3D.Lista_Strato.Count>0)
                {
                    for (int j = 0; j < CalcoliGM3D.Lista_Strato.Count; j++)
                    {
                        if (CalcoliGM3D.Lista_Strato[j].TipoStrato == Lista_ArchivioTerreni[k].TipoStrato)
                        {
                            CalcoliGM3D.Lista_Strato[j].ColoreStrato = (Lista_ArchivioTerreni[k].ColoreStrato);
                            CalcoliGM3D.Lista_Strato[j].gammaterreno = Lista_ArchivioTerreni[k].gammaterreno;
                            CalcoliGM3D.Lista_Strato[j].gammaterrenosaturo = Lista_ArchivioTerreni[k].gammaterrenosaturo;
                            CalcoliGM3D.Lista_Strato[j].Phiprimo = Lista_ArchivioTerreni[k].Phiprimo;
                            CalcoliGM3D.Lista_Strato[j].Cprimo = Lista_ArchivioTerreni[k].Cprimo;
                            CalcoliGM3D.Lista_Strato[j].CoesioneNonDrenata = Lista_ArchivioTerreni[k].CoesioneNonDrenata;
                            CalcoliGM3D.Lista_Strato[j].nu = Lista_ArchivioTerreni[k].nu;
                            CalcoliGM3D.Lista_Strato[j].ModuloElastico = Lista_ArchivioTerreni[k].ModuloElastico;
                            CalcoliGM3D.Lista_Strato[j].ModuloEdometrico = Lista_ArchivioTerreni[k].ModuloEdometrico;
                            CalcoliGM3D.Lista_Strato[j].Vs = Lista_ArchivioTerreni[k].Vs;
                            // The mesh_inf, mesh_sup and mesh_strato3D of a matched layer are all
                            // written here, so each of the three must already exist, as
                            // GeneraModelloManuale sets them.
                            CalcoliGM3D.Lista_Strato[j].mesh_inf.Color = CalcoliGM3D.Lista_Strato[j].ColoreStrato;
                            CalcoliGM3D.Lista_Strato[j].mesh_sup.Color = CalcoliGM3D.Lista_Strato[j].ColoreStrato;
                            CalcoliGM3D.Lista_Strato[j].mesh_strato3D.Color = CalcoliGM3D.Lista_Strato[j].ColoreStrato;
                        }
                    }
                }
            }
            // Regen rebuilds entity graphics after the colour changes, and Invalidate triggers the
            // repaint.
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Copies the colour and material of each position in borehole S to every position in every
        /// borehole with the same TipoStrato, then updates the borehole dimensions. Material data
        /// is copied only when the material names differ, and the colour at that position is then
        /// set to Color.Empty.
        /// </summary>
        public static void CambioColoreATuttiGliStrati(Sondaggio S)
        {
            // Makes sure each borehole has bitmap entries before they are read or replaced below.
            RiempiListeTexture();

            for (int i1 = 0; i1 < Lista_Sondaggi.Count; i1++)
            {
                for (int j1 = 0; j1 < S.List_TipoStrato.Count; j1++)
                {
                    for (int i7 = 0; i7 < Lista_Sondaggi[i1].List_TipoStrato.Count; i7++)
                    {
                        if (Lista_Sondaggi[i1].List_TipoStrato[i7] == S.List_TipoStrato[j1] && Lista_Sondaggi[i1].List_ColoreStrato[i7] != S.List_ColoreStrato[j1])
                        {
                            U.Replace_List_Color(Lista_Sondaggi[i1].List_ColoreStrato, i7, S.List_ColoreStrato[j1]);
                        }
                        // Any exception at one position, for example a list of S shorter than its
                        // List_TipoStrato, is caught and ignored, and the loop moves on to the
                        // next position.
                        try
                        {
                            if (Lista_Sondaggi[i1].List_TipoStrato[i7] == S.List_TipoStrato[j1] && Lista_Sondaggi[i1].List_Nomi_MaterialeStrato[i7] != S.List_Nomi_MaterialeStrato[j1])
                            {
                                // S's values are read first, so a short list of S throws before any list changes.
                                var bmp = S.List_MaterialeStrato_Bitmap[j1];
                                var mat = S.List_MaterialeStrato[j1];
                                var tex = S.List_TipoDiTexture[j1];
                                U.Replace_List_Bitmap(Lista_Sondaggi[i1].List_MaterialeStrato_Bitmap, i7, bmp);
                                U.Replace_ListString(Lista_Sondaggi[i1].List_Nomi_MaterialeStrato, i7, S.List_Nomi_MaterialeStrato[j1]);
                                U.Replace_ListMaterial(Lista_Sondaggi[i1].List_MaterialeStrato, i7, mat);
                                U.Replace_ListBool(Lista_Sondaggi[i1].List_TipoDiTexture, i7, tex);
                                // After a material change the colour at that position is set to
                                // Color.Empty, even though the colour test above may just have
                                // written S's colour there.
                                U.Replace_List_Color(Lista_Sondaggi[i1].List_ColoreStrato, i7, System.Drawing.Color.Empty);


                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            AggiornaDimensioniSondaggio();
        }
        /// <summary>
        /// A borehole with no bitmaps gets one transparent texture per material name, so its bitmap
        /// list has one entry for each entry in List_Nomi_MaterialeStrato. A borehole that already
        /// has a bitmap is left unchanged, even if its counts differ.
        /// </summary>
        static void RiempiListeTexture()
        {
            
            for (int i1 = 0; i1 < Lista_Sondaggi.Count; i1++)
            {
                if (Lista_Sondaggi[i1].List_MaterialeStrato_Bitmap.Count==0)
                {
                    for (int j1 = 0; j1 < Lista_Sondaggi[i1].List_Nomi_MaterialeStrato.Count; j1++)
                    {
                        Lista_Sondaggi[i1].List_MaterialeStrato_Bitmap.Add(GM3D.Properties.Resources.TextureTrasparente);
                    }
                }
            }

        }

    }
}
