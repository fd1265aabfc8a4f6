/*
 * Restores saved project state from a list of text lines: the raster image draped over the
 * topographic surface with its history of transforms, and the manually drawn cross-sections with
 * their layers. Each reader finds its block by scanning for marker lines, many ending in a section
 * or step number, and reads values at fixed offsets after the marker, with coordinates written as
 * "x;y;z". Results go into shared static state: Class_Raster fields, the model's materials and
 * entities, the tree view nodes and Lista_SezioneManuale. Sections are built from the loaded
 * boreholes in Lista_Sondaggi and the layers in Lista_Strato, and when Lista_Strato is empty the
 * layer outlines are read from the text instead. PercorsoTextureMancante then works on the
 * sections already held in Lista_SezioneManuale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using Dormeto.Translation;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace GM3D
{
    /// <summary>
    /// Classe per i calcoli che effettua GM3D
    /// </summary>
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Reads the raster block whose marker sits at I_Raster: the image path is two lines below
        /// it and the step count is four lines below. A readable image becomes the only material in
        /// the model, and a textured copy of the topographic surface is added. The saved scale,
        /// translation and rotation steps are then replayed, and the last step becomes the current
        /// raster state.
        /// </summary>
        private static void SalvaRaster_Modificato(List<string> ListaTesto, int I_Raster)
        {
            // Zero stands for a missing raster block, so nothing is loaded and the raster fields
            // keep their previous values.
            if (I_Raster == 0)
                return;

            Class_Raster.PercorsoFileImmagineRaster = ListaTesto[I_Raster + 2];
            try
            {
                // The image is opened and disposed at once only to check that the path leads to a
                // readable picture; any exception lands in the catch.
                using (var bitmap = System.Drawing.Image.FromFile(Class_Raster.PercorsoFileImmagineRaster))
                { }
            }
            catch
            {
                MessageBox.Show(ClassTranslate.Translate().Lr(99505, "Raster Path is wrong")
                                + "\r\n\"" + Class_Raster.PercorsoFileImmagineRaster + "\"\r\n"
                                + ClassTranslate.Translate().Lr(99506, "Change path with \"Change Raster Path\" from the Menu \"Settings\""), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The marker value replaces the bad path, and the method stops before it touches
                // materials or entities.
                Class_Raster.PercorsoFileImmagineRaster = "NoRasterImage";
                return;
            }


            Material Materiale = Class_EyeshotUtilities.CreaMateriale(Class_Raster.PercorsoFileImmagineRaster);
            // Clearing first leaves the raster material as the only one, keyed by the image path
            // so ApplyMaterial below finds it by that name.
            Form_GM3D.model.Materials.Clear();
            Form_GM3D.model.Materials.Add(Class_Raster.PercorsoFileImmagineRaster, Materiale);

            List<Point3D> PuntiZ = new List<Point3D>();
            for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
            {
                // Each topographic point is lifted by 0.01 so that the textured mesh sits just
                // above the surface built from the same points.
                Point3D P1 = new Point3D(Lista_Punti_SupTopografica[i].X, Lista_Punti_SupTopografica[i].Y, Lista_Punti_SupTopografica[i].Z + 0.01);
                PuntiZ.Add(P1);
            }
            // The lifted points are triangulated into a new mesh, which is stored in the shared
            // mesh_Sup_Texture field.
            mesh_Sup_Texture = Utility.Triangulate(PuntiZ, Mesh.natureType.RichSmooth);
            mesh_Sup_Texture.ApplyMaterial(Class_Raster.PercorsoFileImmagineRaster, textureMappingType.Cubic, 1.0, 1.0);
            // The texture is first mapped at unit scale between the lowest and highest lifted
            // points; the saved steps below map it again over these same bounds.
            mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic, 1.0, 1.0, Class_Raster.CalcoloPuntoPiuBasso(PuntiZ), Class_Raster.CalcoloPuntoPiuAlto(PuntiZ));
            Form_GM3D.model.Entities.Add(mesh_Sup_Texture, Layer_TextureTopografia);

            try
            {
                int P = I_Raster + 4;
                // Number of saved raster steps; a non-numeric line here throws and sends control
                // to the catch below.
                int NumeroRaster = Convert.ToInt32(ListaTesto[P]);
                Class_Raster.Raster_history.Clear();
                int count = 0;
                // Markers must appear in order as "Raster|0", "Raster|1" and so on, because count
                // only advances on a match. Each marker is followed by a line
                // "ScalaX;ScalaY;TraslaX;TraslaY;Ruota" and then a line holding the rotation
                // centre.
                for (int i = 0; i < ListaTesto.Count; i++)
                {
                    if (ListaTesto[i] == "Raster|" + count.ToString())
                    {
                        Class_Raster.Dati_Raster dati = new Class_Raster.Dati_Raster();
                        string[] campi = ListaTesto[i + 1].Split(';');
                        dati.ScalaX = Convert.ToDouble(campi[0]);
                        dati.ScalaY = Convert.ToDouble(campi[1]);
                        dati.TraslaX = Convert.ToDouble(campi[2]);
                        dati.TraslaY = Convert.ToDouble(campi[3]);
                        dati.Ruota = Convert.ToDouble(campi[4]);
                        string[] campi2 = ListaTesto[i + 2].Split(';');
                        dati.UltimoCentroDiRotazRaster = new Point3D(Convert.ToDouble(campi2[0]), Convert.ToDouble(campi2[1]), Convert.ToDouble(campi2[2]));
                        Class_Raster.Raster_history.Add(dati);
                        count++;
                    }
                    else if (count == NumeroRaster)
                        break;
                }
                // Each step builds a rotation by Ruota about the vertical axis through its saved
                // centre, combined with an XY translation, and remaps the texture with that step's
                // scales over the same Z bounds. Steps are replayed in stored order.
                for (int i = 0; i < Class_Raster.Raster_history.Count; i++)
                {
                    Rotation rot = new Rotation(Class_Raster.Raster_history[i].Ruota, Vector3D.AxisZ, Class_Raster.Raster_history[i].UltimoCentroDiRotazRaster);
                    devDept.Geometry.Transformation p = new Translation(Class_Raster.Raster_history[i].TraslaX, Class_Raster.Raster_history[i].TraslaY, 0);

                    devDept.Geometry.Transformation rotra = rot * p;

                    mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic, Class_Raster.Raster_history[i].ScalaX, Class_Raster.Raster_history[i].ScalaY, Class_Raster.CalcoloPuntoPiuBasso(PuntiZ), Class_Raster.CalcoloPuntoPiuAlto(PuntiZ), rotra);
                }
            }
            catch
            {
                // On any parse error a neutral step is appended to whatever entries were already
                // read: scale 1, no translation or rotation, centre at the origin. The block below
                // therefore finds at least one entry.
                Class_Raster.Dati_Raster dati = new Class_Raster.Dati_Raster();
                dati.ScalaX = Convert.ToDouble(1);
                dati.ScalaY = Convert.ToDouble(1);
                dati.TraslaX = Convert.ToDouble(0);
                dati.TraslaY = Convert.ToDouble(0);
                dati.Ruota = Convert.ToDouble(0);
                dati.UltimoCentroDiRotazRaster = new Point3D(0, 0, 0);
                Class_Raster.Raster_history.Add(dati);
            }

            if (Class_Raster.Raster_history.Count > 0)
            {
                // The most recent step becomes the current raster setting; with an empty history
                // the previous values stay.
                Class_Raster.ScalaX = Class_Raster.Raster_history.Last().ScalaX;
                Class_Raster.ScalaY = Class_Raster.Raster_history.Last().ScalaY;
                Class_Raster.TraslaX = Class_Raster.Raster_history.Last().TraslaX;
                Class_Raster.TraslaY = Class_Raster.Raster_history.Last().TraslaY;
                Class_Raster.Ruota = Class_Raster.Raster_history.Last().Ruota;
                Class_Raster.UltimoCentroDiRotazRaster = Class_Raster.Raster_history.Last().UltimoCentroDiRotazRaster;
            }

            // The entities are regenerated and the model invalidated so that the new mesh and its
            // mapping appear on screen.
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();

        }
        /// <summary>
        /// For each manual section, fills in the design names and colours of its section-layer
        /// objects, and of its layers whose material is still "no Texture Path". Each one is
        /// matched by layer type against the layer types of the section's two boreholes.
        /// </summary>
        private static void PercorsoTextureMancante()
        {
            // Any exception ends the whole pass silently, leaving the sections not yet reached
            // untouched.
            try
            {
                for (int i = 0; i < Lista_SezioneManuale.Count; i++)
                {
                    // These are three parallel lists: index j holds a borehole layer type, its
                    // design name and its colour. Layers of Sondaggio_1 come first, then those of
                    // Sondaggio_2.
                    List<string> NomiStratiCaricati = new List<string>();
                    List<string> NomeStratoProgettazione = new List<string>();
                    List<System.Drawing.Color> ColoreStrati = new List<System.Drawing.Color>();
                    // The borehole's three lists are read with the same index, so they need
                    // matching lengths; a shorter name or colour list throws into the empty catch.
                    for (int j = 0; j < Lista_SezioneManuale[i].Sondaggio_1.List_TipoStrato.Count; j++)
                    {
                        NomiStratiCaricati.Add(Lista_SezioneManuale[i].Sondaggio_1.List_TipoStrato[j]);
                        NomeStratoProgettazione.Add(Lista_SezioneManuale[i].Sondaggio_1.List_NomiStratoProgettazione[j]);
                        ColoreStrati.Add(Lista_SezioneManuale[i].Sondaggio_1.List_ColoreStrato[j]);
                    }
                    for (int j = 0; j < Lista_SezioneManuale[i].Sondaggio_2.List_TipoStrato.Count; j++)
                    {
                        NomiStratiCaricati.Add(Lista_SezioneManuale[i].Sondaggio_2.List_TipoStrato[j]);
                        NomeStratoProgettazione.Add(Lista_SezioneManuale[i].Sondaggio_2.List_NomiStratoProgettazione[j]);
                        ColoreStrati.Add(Lista_SezioneManuale[i].Sondaggio_2.List_ColoreStrato[j]);
                    }
                    for (int k = 0; k < Lista_SezioneManuale[i].List_obj_SezioneStrato.Count; k++)
                    {
                        if (Lista_SezioneManuale[i].List_obj_SezioneStrato[k].TipoStrato != null)
                        {
                            // The loop does not stop at the first match, so when a type appears in
                            // both boreholes the values from Sondaggio_2 win.
                            for (int j = 0; j < NomiStratiCaricati.Count; j++)
                            {
                                if (Lista_SezioneManuale[i].List_obj_SezioneStrato[k].TipoStrato == NomiStratiCaricati[j])
                                {
                                    Lista_SezioneManuale[i].List_obj_SezioneStrato[k].NomeStrato = NomeStratoProgettazione[j];
                                    Lista_SezioneManuale[i].List_obj_SezioneStrato[k].ColoreSezioneStrato = ColoreStrati[j];
                                }
                            }
                        }
                    }
                    for (int z = 0; z < Lista_SezioneManuale[i].ListaDiStratiNellaSezione.Count; z++)
                    {
                        if (Lista_SezioneManuale[i].ListaDiStratiNellaSezione[z].NomeMaterialeStrato == "no Texture Path")
                        {
                            // Only layers whose design name still contains "Strato" are renamed;
                            // layers whose design name lacks it are left alone.
                            if (Lista_SezioneManuale[i].ListaDiStratiNellaSezione[z].NomeStrato_Progettazione.Contains("Strato"))
                            {
                                for (int j = 0; j < NomiStratiCaricati.Count; j++)
                                {
                                    if (Lista_SezioneManuale[i].ListaDiStratiNellaSezione[z].TipoStrato == NomiStratiCaricati[j])
                                    {
                                        Lista_SezioneManuale[i].ListaDiStratiNellaSezione[z].NomeStrato_Progettazione = NomeStratoProgettazione[j];
                                        Lista_SezioneManuale[i].ListaDiStratiNellaSezione[z].ColoreStrato = ColoreStrati[j];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Reads how many manual sections the block at indice_inizio holds, from two lines below
        /// its marker. Each section is then imported by its number, counting from 1, and shown
        /// under the manual-sections node of the tree view.
        /// </summary>
        private static void CaricaSezioniManualiDaTesto(int indice_inizio, int indice_fine, List<string> ListaTesto)
        {
            int num_sezioni_manuali = Convert.ToInt32(ListaTesto[indice_inizio + 2]);
            // The group node is added to the tree only when at least one section exists; for zero
            // or a negative count the method returns without touching Lista_SezioneManuale.
            if (num_sezioni_manuali > 0)
            {
                Form_GM3D.treeView.Nodes.Add(Nodo_Sezioni_Manuale);
            }
            else
                return;
            for (int i = 0; i < num_sezioni_manuali; i++)
            {
                int NSezione = i + 1;
                Lista_SezioneManuale.Add(Importa_1_SezioneManualeDaTesto(ListaTesto, indice_inizio, NSezione));
                // Each child node shows the section's tree-view name and uses image index 24 for
                // both the normal and the selected state.
                Nodo_Sezioni_Manuale.Nodes.Add(Nodo_SezioneManuale_txt, Lista_SezioneManuale.Last().NomeSezioneManuale_TreeView, 24, 24);
            }
            Nodo_Sezioni_Manuale.ExpandAll();
        }
        /// <summary>
        /// Builds one SezioneManuale from the text: the two reference boreholes, the vertical plane
        /// through them, the layers cut by that plane, the drawn section-layer outlines and the
        /// links to previous and next layers.
        /// </summary>
        private static SezioneManuale Importa_1_SezioneManualeDaTesto(List<string> ListaTesto, int indice_inizio, int NumeroSezione)
        {
            int I_NomeSezione_1 = 0;
            int I_P1 = 0, I_P2 = 0, I_Strato = 0, I_IntersezioneStrato = 0, I_Strato_Progettazione = 0, I_StratoForEach = 0, T = 0;

            // Markers are searched from indice_inizio to the end of the list, so a later copy of a
            // marker overrides an earlier one. Most indices point at the line after their marker,
            // while I_StratoForEach points at the marker itself.
            for (int i = indice_inizio; i < ListaTesto.Count; i++)
            {
                if (ListaTesto[i] == "Sezione_Manuale|" + NumeroSezione.ToString())
                {

                }
                else if (ListaTesto[i] == "NomeSezione_TreeView|" + NumeroSezione.ToString())
                    I_NomeSezione_1 = i + 1;
                else if (ListaTesto[i] == "SondaggioRiferimento_1|" + NumeroSezione.ToString())
                    I_P1 = i + 1;
                else if (ListaTesto[i] == "SondaggioRiferimento_2|" + NumeroSezione.ToString())
                    I_P2 = i + 1;
                else if (ListaTesto[i] == "Intersezione_Strati|" + NumeroSezione.ToString())
                    I_Strato = i + 1;
                else if (ListaTesto[i] == "Strati|" + NumeroSezione.ToString())
                    I_IntersezioneStrato = i + 1;
                else if (ListaTesto[i] == "ListaDiStrati_Progettazione|" + NumeroSezione.ToString())
                    I_Strato_Progettazione = i + 1;
                else if (ListaTesto[i] == "SezioniStrato|" + NumeroSezione.ToString())
                    I_StratoForEach = i;

            }
            SezioneManuale SM = new SezioneManuale();
            SM.NomeSezioneManuale_TreeView = ListaTesto[I_NomeSezione_1];
            // The line after "SondaggioRiferimento_1" is stored as the section code, while the
            // first reference point comes from the line after "SondaggioRiferimento_2".
            SM.CodiceSezioneManuale = ListaTesto[I_P1];
            string[] Campi = ListaTesto[I_P2].Split(';');
            Point3D p = new Point3D(Convert.ToDouble(Campi[0]), Convert.ToDouble(Campi[1]), Convert.ToDouble(Campi[2]));
            // A borehole matches when its X and Y equal the point exactly, with Z ignored; if
            // several match, a copy of the last one is kept.
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                if (Lista_Sondaggi[i].P.X == p.X && Lista_Sondaggi[i].P.Y == p.Y)
                {
                    SM.Sondaggio_1 = Lista_Sondaggi[i].Copy(Lista_Sondaggi[i]);
                    SM.Sondaggio_1.NomiDiProgettaione();
                }
            }
            // The second reference point is read from the line after "Intersezione_Strati".
            string[] Campi2 = ListaTesto[I_Strato].Split(';');
            Point3D p2 = new Point3D(Convert.ToDouble(Campi2[0]), Convert.ToDouble(Campi2[1]), Convert.ToDouble(Campi2[2]));
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                if (Lista_Sondaggi[i].P.X == p2.X && Lista_Sondaggi[i].P.Y == p2.Y)
                {
                    SM.Sondaggio_2 = Lista_Sondaggi[i].Copy(Lista_Sondaggi[i]);
                    SM.Sondaggio_2.NomiDiProgettaione();
                }
            }

            // A third point 100 units above the first makes the plane vertical, so it contains
            // both borehole locations.
            Point3D p3 = new Point3D(p.X, p.Y, p.Z + 100);
            SM.Piano_Modellazione_Manuale = new Plane(p, p2, p3);
            SM.VettoreOrtogonalePiano_Model_Manual = new Vector3D(p, p2, p3);
            SM.VettoreOrtogonalePiano_Model_Manual_2 = new Vector3D(p, p2, p3);

            // Each loaded layer is copied and given only the points of its lower and upper
            // surfaces that lie within 0.05 of the section plane.
            for (int i = 0; i < Lista_Strato.Count; i++)
            {

                Strato strato_proj = new Strato();
                strato_proj = Lista_Strato[i].CopiaValoriStrato(Lista_Strato[i]);
                strato_proj.Lista_SuperficieInferiore.AddRange(CercoPuntiCheStannoSulPiano(SM.Piano_Modellazione_Manuale, Lista_Strato[i].Lista_SuperficieInferiore));
                strato_proj.Lista_SuperficieSuperiore.AddRange(CercoPuntiCheStannoSulPiano(SM.Piano_Modellazione_Manuale, Lista_Strato[i].Lista_SuperficieSuperiore));

                // Layers cut in no points, or in exactly one point on each surface, are left out
                // of the section.
                if ((strato_proj.Lista_SuperficieInferiore.Count == 0 && strato_proj.Lista_SuperficieSuperiore.Count == 0) || (strato_proj.Lista_SuperficieInferiore.Count == 1 && strato_proj.Lista_SuperficieSuperiore.Count == 1))
                {
                    continue;
                }
                strato_proj.NomeStrato_Progettazione = Lista_Strato[i].NomeStrato_Progettazione;
                strato_proj.Nome_Progettazione_StratoPrecedente = Lista_Strato[i].Nome_Progettazione_StratoPrecedente;
                strato_proj.Nome_Progettazione_StratoSuccessivo = Lista_Strato[i].Nome_Progettazione_StratoSuccessivo;

                SM.ListaDiStratiNellaSezione.Add(strato_proj);
            }
            if (Lista_Strato.Count == 0)
            {
                //Importo la lista degli strati nella sezione
                //cerco il numero massimo di strati che ci sono in questa sezione
                for (int j = 0; j < ListaTesto.Count; j++)
                {
                    if (ListaTesto[j] == "Sezioni_in_memoria_Inizio")
                    {
                        T = j + 1;
                        break;
                    }
                }
                // The first line after "Sezioni_in_memoria_Inizio" holds the highest layer number
                // to read for a section.
                int MaxStrati = Convert.ToInt32(ListaTesto[T]);
                int Layer_ist = 1;

                for (int i = T; i < ListaTesto.Count; i++)
                {
                    // Layers must follow as "Strato_1_Sezione_N", "Strato_2_Sezione_N" and so on,
                    // and Layer_ist only advances when a layer is kept.
                    if (ListaTesto[i] == "Strato_" + Layer_ist.ToString() + "_Sezione_" + NumeroSezione && Layer_ist <= MaxStrati)
                    {
                        //estraggo la lista dei punti della superificie superiore che chuidono uno strato
                        Strato strato_proj = new Strato();
                        int A = 0;
                        // Each line after the marker is an outline point "x;y;z". Points are added
                        // to the upper surface until one turns back, and that point's index A
                        // starts the lower surface.
                        for (int k = (i + 1); k < ListaTesto.Count; k++)
                        {
                            string[] Campi1 = ListaTesto[k].Split(';');
                            Point3D p3D = new Point3D(Convert.ToDouble(Campi1[0]), Convert.ToDouble(Campi1[1]), Convert.ToDouble(Campi1[2]));
                            Vector3D AA = new Vector3D(0, 0, 0);

                            if (strato_proj.Lista_SuperficieSuperiore.Count > 0)
                            {
                                // Coordinates are compared after rounding to two decimals. With
                                // last upper point (10.004; 5; 8) and new point (10.0; 5; 3), X
                                // and Y round equal and 8 ≥ 3, so the outline has dropped
                                // vertically and the upper surface ends.
                                if ((Math.Round(strato_proj.Lista_SuperficieSuperiore.Last().X, 2, MidpointRounding.AwayFromZero) == Math.Round(p3D.X, 2, MidpointRounding.AwayFromZero)) && (Math.Round(strato_proj.Lista_SuperficieSuperiore.Last().Y, 2, MidpointRounding.AwayFromZero) == Math.Round(p3D.Y, 2, MidpointRounding.AwayFromZero)) &&
                                    (Math.Round(strato_proj.Lista_SuperficieSuperiore.Last().Z, 2, MidpointRounding.AwayFromZero) >= Math.Round(p3D.Z, 2, MidpointRounding.AwayFromZero)))
                                {
                                    A = k;
                                    break;
                                }
                                else if (strato_proj.Lista_SuperficieSuperiore.Count >= 2)
                                {
                                    // AA is the unit direction of the first upper segment, and a
                                    // new segment counts as running back only when its X, Y and Z
                                    // signs all differ from AA's. For example, a first segment
                                    // toward (+,+,+) and a new one toward (−,−,−) ends the upper
                                    // surface. When both signs of an axis are zero they count as
                                    // equal, so the test fails.
                                    AA = new Vector3D(strato_proj.Lista_SuperficieSuperiore[0], strato_proj.Lista_SuperficieSuperiore[1]);
                                    AA.Normalize();
                                    if (strato_proj.Lista_SuperficieSuperiore.Count >= 2)
                                    {
                                        Vector3D v3D = new Vector3D(strato_proj.Lista_SuperficieSuperiore.Last(), p3D);
                                        v3D.Normalize();
                                        if (Math.Sign(v3D.X) != Math.Sign(AA.X) && Math.Sign(v3D.Y) != Math.Sign(AA.Y) && Math.Sign(v3D.Z) != Math.Sign(AA.Z))
                                        {
                                            A = k;
                                            break;
                                        }
                                    }
                                }
                            }
                            strato_proj.Lista_SuperficieSuperiore.Add(p3D);
                        }

                        // Lower-surface points are read from A until the next layer marker or
                        // "Strato_Sezione_Final" appears. Reading also stops at a point with the
                        // same rounded X and Y as the first upper point and a Z at or below it,
                        // which closes the outline.
                        for (int k = A; k < ListaTesto.Count; k++)
                        {
                            if (ListaTesto[k] == "Strato_" + (Layer_ist + 1).ToString() + "_Sezione_" + NumeroSezione || ListaTesto[k] == "Strato_Sezione_Final")
                            {
                                break;
                            }
                            string[] Campi1 = ListaTesto[k].Split(';');
                            Point3D p3D = new Point3D(Convert.ToDouble(Campi1[0]), Convert.ToDouble(Campi1[1]), Convert.ToDouble(Campi1[2]));
                            if ((Math.Round(strato_proj.Lista_SuperficieSuperiore.First().X, 2, MidpointRounding.AwayFromZero) == Math.Round(p3D.X, 2, MidpointRounding.AwayFromZero)) && (Math.Round(strato_proj.Lista_SuperficieSuperiore.First().Y, 2, MidpointRounding.AwayFromZero) == Math.Round(p3D.Y, 2, MidpointRounding.AwayFromZero)) &&
                                (Math.Round(strato_proj.Lista_SuperficieSuperiore.First().Z, 2, MidpointRounding.AwayFromZero) >= Math.Round(p3D.Z, 2, MidpointRounding.AwayFromZero)))
                            {
                                break;
                            }
                            strato_proj.Lista_SuperficieInferiore.Add(p3D);
                        }
                        // Continuing here leaves Layer_ist unchanged, so the scan goes on looking
                        // for the same layer marker.
                        if ((strato_proj.Lista_SuperficieInferiore.Count == 0 && strato_proj.Lista_SuperficieSuperiore.Count == 0) || (strato_proj.Lista_SuperficieInferiore.Count == 1 && strato_proj.Lista_SuperficieSuperiore.Count == 1))
                        {
                            continue;
                        }
                        else
                        {
                            // The design name of layer n is the n-th line after the "Strati|N"
                            // marker, with "|" turned into ";".
                            strato_proj.NomeStrato_Progettazione = ListaTesto[I_IntersezioneStrato + Layer_ist - 1].Replace("|", ";");

                            for (int k = I_StratoForEach; k < ListaTesto.Count; k++)
                            {
                                // The previous-layer name is one line after "StratoPrecedente_n"
                                // and the next-layer name is three lines after it.
                                if (ListaTesto[k] == "StratoPrecedente_" + Layer_ist.ToString())
                                {
                                    strato_proj.Nome_Progettazione_StratoPrecedente = ListaTesto[k + 1].Replace("|", ";");
                                    strato_proj.Nome_Progettazione_StratoSuccessivo = ListaTesto[k + 3].Replace("|", ";");
                                    break;
                                }
                            }
                            for (int k = T; k < ListaTesto.Count; k++)
                            {
                                if (ListaTesto[k] == "ColoreIntersezione_Strato_" + Layer_ist.ToString() + "_Sezione_" + NumeroSezione)
                                {
                                    // The colour is stored on the next line as a 32-bit ARGB
                                    // integer.
                                    int Colore = Convert.ToInt32(ListaTesto[k + 1]);
                                    strato_proj.ColoreStrato = System.Drawing.Color.FromArgb(Colore);
                                    break;
                                }
                            }

                            SM.ListaDiStratiNellaSezione.Add(strato_proj);
                            Layer_ist = Layer_ist + 1;
                        }
                    }
                }
            }

            // Section-layer objects are read from the line after "ListaDiStrati_Progettazione|N"
            // until "Strato_Sezione_Final". Each one starts at a "Strato_c_Sezione_N" marker, with
            // c counting from 1.
            int Count_Strato_Sezione = 1;
            for (int i = I_Strato_Progettazione; i < ListaTesto.Count; i++)
            {
                if (ListaTesto[i] == "Strato_Sezione_Final")
                {
                    break;
                }

                SezioneSingoloStrato Singolo_strato_x_Sezione = new SezioneSingoloStrato();

                if (ListaTesto[i] == "Strato_" + Count_Strato_Sezione.ToString() + "_Sezione_" + NumeroSezione)
                {
                    // Layout after the marker: the name at +1, the ARGB colour at +3 and the
                    // outline points from +5 onward.
                    Singolo_strato_x_Sezione.NomeStrato = ListaTesto[i + 1];

                    int color = Convert.ToInt32(ListaTesto[i + 3]);
                    Singolo_strato_x_Sezione.ColoreSezioneStrato = System.Drawing.Color.FromArgb(color);

                    // A colour of 0 sets the type to the name with "Strato_" removed, so
                    // "Strato_3" becomes "3".
                    if (color == 0)
                        Singolo_strato_x_Sezione.TipoStrato = Singolo_strato_x_Sezione.NomeStrato.Replace("Strato_", "");

                    for (int j = i + 5; j < ListaTesto.Count; j++)
                    {
                        // Any line containing "Strato_", the final marker included, ends the
                        // outline.
                        if (ListaTesto[j] == "Strato_Sezione_Final" || ListaTesto[j].Contains("Strato_"))
                        {
                            break;
                        }
                        string[] Campi3 = ListaTesto[j].Split(';');
                        Point3D p3D = new Point3D(Convert.ToDouble(Campi3[0]), Convert.ToDouble(Campi3[1]), Convert.ToDouble(Campi3[2]));
                        Singolo_strato_x_Sezione.Lista_ContorniSezioniManuali.Add(p3D);
                    }
                    Singolo_strato_x_Sezione.SezioneStrato = CreaMesh_DaPunti3D(Singolo_strato_x_Sezione.Lista_ContorniSezioniManuali);
                    // Object c takes the material of section layer c. Past the end it takes the
                    // last layer's material, so with 3 layers the 5th object uses index 2; with no
                    // layers no material is set.
                    if (Count_Strato_Sezione - 1 >= SM.ListaDiStratiNellaSezione.Count && SM.ListaDiStratiNellaSezione.Count > 0)
                        Singolo_strato_x_Sezione.NomeMaterialeSezioneStrato = SM.ListaDiStratiNellaSezione[SM.ListaDiStratiNellaSezione.Count - 1].NomeMaterialeStrato;
                    else if (Count_Strato_Sezione - 1 < SM.ListaDiStratiNellaSezione.Count)
                        Singolo_strato_x_Sezione.NomeMaterialeSezioneStrato = SM.ListaDiStratiNellaSezione[Count_Strato_Sezione - 1].NomeMaterialeStrato;

                    SM.List_obj_SezioneStrato.Add(Singolo_strato_x_Sezione);
                    Count_Strato_Sezione = Count_Strato_Sezione + 1;
                }
            }

            // Links from the "SezioniStrato|N" block override any set earlier. Layer j+1 reads its
            // value from the line after "StratoPrecedente_j+1" or "StratoSuccessivo_j+1",
            // "no_Strato" becomes null, and "|" is kept as written here.
            if (I_StratoForEach > 0)
            {
                for (int i = I_StratoForEach; i < ListaTesto.Count; i++)
                {
                    if (ListaTesto[i] == "Strato_Sezione_Final")
                    {
                        break;
                    }
                    for (int j = 0; j < SM.ListaDiStratiNellaSezione.Count; j++)
                    {
                        if (ListaTesto[i] == "StratoPrecedente_" + (j + 1).ToString())
                        {
                            if (ListaTesto[i + 1] == "no_Strato")
                                SM.ListaDiStratiNellaSezione[j].Nome_Progettazione_StratoPrecedente = null;
                            else
                                SM.ListaDiStratiNellaSezione[j].Nome_Progettazione_StratoPrecedente = ListaTesto[i + 1];
                        }
                        if (ListaTesto[i] == "StratoSuccessivo_" + (j + 1).ToString())
                        {
                            if (ListaTesto[i + 1] == "no_Strato")
                                SM.ListaDiStratiNellaSezione[j].Nome_Progettazione_StratoSuccessivo = null;
                            else
                                SM.ListaDiStratiNellaSezione[j].Nome_Progettazione_StratoSuccessivo = ListaTesto[i + 1];
                        }
                    }
                }
            }

            return SM;
        }
        /// <summary>
        /// Returns the points whose absolute distance from the plane is under 0.05, with duplicates
        /// removed by Point3D equality; an empty input gives an empty list.
        /// </summary>
        public static List<Point3D> CercoPuntiCheStannoSulPiano(Plane Piano, List<Point3D> Lista_Punti)
        {
            List<Point3D> Lista = new List<Point3D>();
            for (int i = 0; i < Lista_Punti.Count; i++)
            {
                if (Math.Abs(Piano.DistanceTo(Lista_Punti[i])) < 0.05)
                    Lista.Add(Lista_Punti[i]);
            }
            Lista = Lista.Distinct().ToList();
            return Lista;
        }
    }
}
