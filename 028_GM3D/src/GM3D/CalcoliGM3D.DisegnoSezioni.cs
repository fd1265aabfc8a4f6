/*
 * Builds vertical cross-sections of the layered model along a line given by two points and
 * collects each result in a Sezione object. DisegnoSezione drives the work. For each layer it
 * first sends the top and bottom surfaces to the GSec calculator (PuntiSezione_Georock3D_VBnet,
 * LineeDaPunti3D, Sezione_VBnet) and closes the two traces into a region. If no layer gives a
 * region, it slices the Strati3D meshes directly with SezioneRegion; then it slices the Falda mesh
 * with SezioneRegion_Falda. It reads and changes the shared static lists and Form_GM3D.model, so
 * the section line and plane entities must already be the last items of their lists when it runs.
 * CalcoloPunti_p1p2_PianoSezioneClip separately derives two widened endpoints from
 * PianoSezioneClip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Dormeto.Georock3D;
using Point2D = devDept.Geometry.Point2D;
using Region = devDept.Eyeshot.Entities.Region;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Builds one section from the first two points of Lista_Punti_LineaSezione and either
        /// registers it or throws away the line and plane entities that were drawn for it.
        /// </summary>
        public static void DisegnoSezione ()
        {
            try
            {
                Form_GM3D.model.Cursor = Cursors.WaitCursor;
                var sezione = new Sezione();
                // Only the first two points are used; with fewer than two the indexer throws and
                // the catch block undoes the drawing.
                var p1      = Lista_Punti_LineaSezione[0];
                var p2      = Lista_Punti_LineaSezione[1];
                sezione.VettorePianoSezione = new Vector3D (p1, p2);
                // Strati3D is read at the same index as Lista_Strato, so it must hold at least as
                // many entries in the same order.
                for (var i = 0; i < Lista_Strato.Count; i++)
                {
                    Sezione_VBnet (Lista_Strato[i].mesh_sup, Lista_Strato[i].mesh_inf, p1, p2, Lista_Strato[i].ColoreStrato, sezione, Strati3D[i].MaterialName);
                }
                // Fallback for when no top/bottom surface pair produced a closed outline: each
                // solid mesh is cut directly instead.
                if (!sezione.SezioneTagliaIlSolido)
                {
                    LineaSez = true;
                    Form_GM3D.model.SetView (viewType.Left);
                    Form_GM3D.model.Invalidate ();
                    for (var i = 0; i < Strati3D.Count; i++)
                    {
                        var      mesh  = (Mesh)Strati3D[i];
                        // A point 100 units straight below p1 makes the plane vertical and
                        // containing the p1–p2 line.
                        Point3D  pc    = new Point3D (p1.X, p1.Y, p1.Z - 100);
                        var      Piano = new devDept.Geometry.Plane (p1, p2, pc);
                        ICurve[] cur   = mesh.Section (Piano, 0);
                        // Only meshes the plane actually crosses add their material name and
                        // region, so names and regions stay paired.
                        if (cur.Length != 0)
                        {
                            sezione.Lista_Nomi_MaterialeStrato.Add (Strati3D[i].MaterialName);
                            SezioneRegion (mesh, p1, p2, Lista_Strato[i].ColoreStrato, sezione);
                        }
                    }
                }
                // "Falda" is added to the names before SezioneRegion_Falda decides whether the
                // plane reaches that surface.
                if (mesh_Sup_Falda != null)
                {
                    sezione.Lista_Nomi_MaterialeStrato.Add ("Falda");
                    SezioneRegion_Falda (mesh_Sup_Falda, p1, p2, sezione);
                }
                // The section is kept if it cut either a layer or the Falda; its number is the
                // count of sections kept so far plus one, so with 2 stored it becomes 3.
                if (sezione.SezioneTagliaIlSolido || sezione.SezioneTagliaLaFalda)
                {
                    sezione.NomeSezione = StringSezione + " " + (List_Sezioni.Count + 1);
                    string nome_layer = "Layer Sezione a- " + (List_Sezioni.Count + 1);
                    Lista_Nomi_LayerSezioni.Add (nome_layer); // Aggiungo la sezione al vettore e la faccio disegnare
                    Form_GM3D.model.Layers.Add (Lista_Nomi_LayerSezioni.Last());
                    Nodo_Sezioni.Nodes.Add (Nodo_Sezioni_txt, sezione.NomeSezione, 19, 19);
                    Nodo_Sezioni.ExpandAll();
                    List_Sezioni.Add (sezione);
                }
                else
                {
                    // Nothing was cut, so the line and plane entities for this section, which are
                    // taken to be the last ones added, leave both the model and their lists.
                    Form_GM3D.model.Entities.Remove (List_LineeSezione.Last());                   // tolgo la linea  dalla lista di linee
                    List_LineeSezione.RemoveAt (List_LineeSezione.Count              - 1); // la rimuovo dalla lista

                    Form_GM3D.model.Entities.Remove (Lista_PianoSezione.Last());
                    Lista_PianoSezione.RemoveAt (Lista_PianoSezione.Count - 1);
                }
                Form_GM3D.model.Cursor = Cursors.Default;
            }
            catch
            {
                // Any exception rolls back the same way as an empty section and restores the
                // cursor, which the try block would otherwise reset only at its end.
                Form_GM3D.model.Entities.Remove (List_LineeSezione.Last());                   // tolgo la linea  dalla lista di linee
                List_LineeSezione.RemoveAt (List_LineeSezione.Count              - 1); // la rimuovo dalla lista

                Form_GM3D.model.Entities.Remove (Lista_PianoSezione.Last());
                Lista_PianoSezione.RemoveAt (Lista_PianoSezione.Count - 1);
                Form_GM3D.model.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the points where the surface meets the vertical plane through p1 and p2, as
        /// computed by GSec. The calls run in a fixed order: input check, one call per triangle,
        /// the two endpoints, the calculation, and then reading the three coordinate lists.
        /// </summary>
        public static List<Point3D> PuntiSezione_Georock3D_VBnet (Mesh superficie, Point3D p1, Point3D p2)
        {
            var List_Triangolo_Sezione = new List<Point3D>();
            GSec.ControlloDatiInputCostruzioneSezione();
            var List_Meshtriangoli = CreaMeshConTriangoliSuperficie (superficie);
            // A surface with no triangles returns an empty list after only the input check, and
            // GSec is not run.
            if (List_Meshtriangoli.Count == 0)
            {
                return List_Triangolo_Sezione;
            }
            for (var i = 0; i < List_Meshtriangoli.Count; i++)
            {
                GSec.CostruisciTrinagolo (List_Meshtriangoli[i].Vertices[0].X, List_Meshtriangoli[i].Vertices[0].Y, List_Meshtriangoli[i].Vertices[0].Z, List_Meshtriangoli[i].Vertices[1].X, List_Meshtriangoli[i].Vertices[1].Y, List_Meshtriangoli[i].Vertices[1].Z, List_Meshtriangoli[i].Vertices[2].X, List_Meshtriangoli[i].Vertices[2].Y, List_Meshtriangoli[i].Vertices[2].Z, Color.Black.ToArgb(), false, 0, (short)0, "");
            }
            // The two endpoints are passed in order p1 then p2, after every triangle has been
            // loaded.
            GSec.CoordinatePuntiSezione (p1.X, p1.Y, p1.Z); // Passo le coordinate dei punti della sezione
            GSec.CoordinatePuntiSezione (p2.X, p2.Y, p2.Z); // Passo le coordinate dei punti della sezione
            GSec.AvviaCalcoloSezione();
            var X_Point = new List<double>();
            var Y_Point = new List<double>();
            var Z_Point = new List<double>();
            X_Point.AddRange (GSec.Lista_Sezione_X);
            Y_Point.AddRange (GSec.Lista_Sezione_Y);
            Z_Point.AddRange (GSec.Lista_Sezione_Z);
            // The three coordinate lists are zipped by index, with X setting the count, so Y and Z
            // must be at least as long.
            for (var i = 0; i < X_Point.Count; i++)
            {
                List_Triangolo_Sezione.Add (new Point3D (X_Point[i], Y_Point[i], Z_Point[i]));
            }
            return List_Triangolo_Sezione;
        }

        /// <summary>
        /// Joins consecutive points into segments: n points give n−1 lines, and 0 or 1 point give
        /// an empty list.
        /// </summary>
        private static List<Line> LineeDaPunti3D (List<Point3D> Lista_PuntiSezione)
        {
            var ListaLinee = new List<Line>();
            for (var i = 1; i < Lista_PuntiSezione.Count; i++)
            {
                ListaLinee.Add (new Line (Lista_PuntiSezione[i - 1], Lista_PuntiSezione[i])); // creo le Linee appiattite sul piano
            }
            return ListaLinee;
        }

        /// <summary>
        /// Closes the top and bottom traces of one layer into a region and adds it, with its colour
        /// and material, to sezione. It also stores the cutting plane and its three points on
        /// sezione even when no region is made.
        /// </summary>
        private static void Sezione_VBnet (Mesh SuperficeSup, Mesh SuperficeInf, Point3D p1, Point3D p2, Color Colore, Sezione sezione, string NomeMateriale)
        {
            var ListaPunti_SuperficeSup = PuntiSezione_Georock3D_VBnet (SuperficeSup, p1, p2);
            var ListaPunti_SuperficeInf = PuntiSezione_Georock3D_VBnet (SuperficeInf, p1, p2);
            var ListaLinee_SuperficeSup = LineeDaPunti3D (ListaPunti_SuperficeSup);
            // Reversing the bottom points makes the outline run along the top from start to end
            // and back along the bottom, so the segments form one loop.
            ListaPunti_SuperficeInf.Reverse();
            var ListaLinee_SuperficeInf = LineeDaPunti3D (ListaPunti_SuperficeInf);
            // p3 lies 1000 units below p1, which makes the plane vertical through p1 and p2.
            var p3                      = new Point3D (p1.X, p1.Y, p1.Z - 1000);
            sezione.VettorePerpendicolare = new Vector3D (p1, p2, p3); // Questo Vettore serve per definire il Piano
            var PianoSezione = new devDept.Geometry.Plane (p1, p2, p3); // Costruisco il Piano di taglio
            sezione.PianodellaSezione = PianoSezione;
            sezione.p1                = p1;
            sezione.p2                = p2;
            sezione.p3                = p3;
            // If either trace is empty, nothing is added and SezioneTagliaIlSolido keeps its
            // previous value.
            if (ListaLinee_SuperficeSup.Count > 0 && ListaLinee_SuperficeInf.Count > 0)
            {
                Line LineaV_start = null;                                                                                                   // Linea Verticale di chiusura
                // A vertical closing segment is added only where the end of the top trace differs
                // from the start of the reversed bottom trace.
                if (ListaLinee_SuperficeSup.Last().EndPoint != ListaLinee_SuperficeInf.First().StartPoint)                              // se le linee non si toccano
                    LineaV_start = new Line (ListaLinee_SuperficeSup.Last().EndPoint, ListaLinee_SuperficeInf.First().StartPoint); // creo una linea ver di chiusura
                Line LineaV_end = null;
                if (ListaLinee_SuperficeInf.Last().EndPoint != ListaLinee_SuperficeSup.First().StartPoint)
                    LineaV_end = new Line (ListaLinee_SuperficeInf.Last().EndPoint, ListaLinee_SuperficeSup.First().StartPoint);
                var Lista_Linee_Per_Region = new List<Line>();
                Lista_Linee_Per_Region.AddRange (ListaLinee_SuperficeSup);
                if (LineaV_start != null)
                    Lista_Linee_Per_Region.Add (LineaV_start);
                Lista_Linee_Per_Region.AddRange (ListaLinee_SuperficeInf);
                if (LineaV_end != null)
                    Lista_Linee_Per_Region.Add (LineaV_end);
                // Example: top points A0..A3 and bottom points B0..B2, reversed, give the loop
                // A0→A3, A3→B2, B2→B0, B0→A0.
                var CompositeRegion = new CompositeCurve (Lista_Linee_Per_Region);
                var myRegion        = new Region();
                myRegion = new Region (CompositeRegion);
                sezione.Colorestrato.Add (Colore);
                sezione.Lista_SezioneStrato.Add (myRegion);
                sezione.Lista_SezioneStrato_entity.Add (myRegion.ConvertToMesh());
                sezione.Lista_Faccia.Add (Lista_Linee_Per_Region);
                sezione.SezioneTagliaIlSolido = true;
                sezione.Lista_Nomi_MaterialeStrato.Add (NomeMateriale);
            }
        }

        /// <summary>
        /// Cuts a single mesh with the vertical plane through p1 and p2 and adds the resulting
        /// region to sezione. The region is built by intersecting the plane with each triangle's
        /// edges. Mesh.Section is used only to decide whether there is a cut at all.
        /// </summary>
        public static void SezioneRegion (Mesh mesh, Point3D p1, Point3D p2, Color Colore, Sezione sezione)
        {
            Point3D pc = new Point3D (p1.X, p1.Y, p1.Z - 1000);
            sezione.VettorePerpendicolare = new Vector3D (p1, p2, pc);
            var curva = new devDept.Geometry.Plane (p1, p2, pc);
            sezione.PianodellaSezione = curva;
            sezione.p1                = p1;
            sezione.p2                = p2;
            sezione.p3                = pc;
            var cur = mesh.Section (curva, 0);
            var mesh_sezione            = new Region();
            var lista_L = new List<Line>();
            foreach (var tri2 in mesh.Triangles)
            {
                var v1    = mesh.Vertices[tri2.V1];
                var v2    = mesh.Vertices[tri2.V2];
                var v3    = mesh.Vertices[tri2.V3];
                var Line1 = new Segment3D (v1, v2);
                var Line2 = new Segment3D (v2, v3);
                var Line3 = new Segment3D (v3, v1);
                Point3D pt1;
                var     Intersezione1 = Line1.IntersectWith (curva, out pt1);
                Point3D pt2;
                var     Intersezione2 = Line2.IntersectWith (curva, out pt2);
                Point3D pt3;
                var     Intersezione3 = Line3.IntersectWith (curva, out pt3);
                Line next = null;
                // When two edges meet the plane, their intersection points give one segment. If
                // all three edges report a hit, for example when the plane passes through a
                // vertex, the first matching pair is used.
                if (Intersezione1 & Intersezione2)
                {
                    next = new Line (pt1, pt2);
                }
                else if (Intersezione2 & Intersezione3)
                {
                    next = new Line (pt2, pt3);
                }
                else if (Intersezione3 & Intersezione1)
                {
                    next = new Line (pt3, pt1);
                }
                // Segments of 0.001 or shorter are dropped, so triangles that only touch the plane
                // at a point add nothing.
                if (next is not null && next.Length() > 0.001)
                {
                    lista_L.Add (next);
                }
            }
            // If no segment survives, mesh_sezione stays the empty Region created above and is
            // still stored below.
            if (lista_L.Count > 0)
            {
                var compositeRegion = new CompositeCurve (lista_L);
                mesh_sezione = new Region (compositeRegion);
            }
            // An empty Section result clears SezioneTagliaIlSolido and returns before anything is
            // added.
            if (cur.Length == 0)
            {
                sezione.SezioneTagliaIlSolido = false;
                return;
            }
            sezione.Colorestrato.Add (Colore);
            sezione.Lista_SezioneStrato.Add (mesh_sezione);
            sezione.Lista_SezioneStrato_entity.Add (mesh_sezione.ConvertToMesh());
            sezione.Lista_Faccia.Add (lista_L);
            sezione.SezioneTagliaIlSolido = true;
        }

        /// <summary>
        /// Slices the Falda mesh with the vertical plane through p1 and p2 and stores a thin
        /// extruded slab of the cut region on sezione.
        /// </summary>
        public static void SezioneRegion_Falda (Mesh mesh_Falda, Point3D p1, Point3D p2, Sezione sezione)
        {
            Point3D pc = new Point3D (p1.X, p1.Y, p1.Z - 100);
            var     curva      = new devDept.Geometry.Plane (p1, p2, pc);
            var     curva_cur  = mesh_Falda.Section (curva, 0);
            // Unlike SezioneRegion, the region here is built from the Section curves; the
            // triangle-edge segments below only go to Lista_Faccia.
            var     mesh_sezione = curva_cur.Length == 0 ? null : new Region (curva_cur);
            var lista_L = new List<Line>();
            foreach (var tri2 in mesh_Falda.Triangles)
            {
                var v1    = mesh_Falda.Vertices[tri2.V1];
                var v2    = mesh_Falda.Vertices[tri2.V2];
                var v3    = mesh_Falda.Vertices[tri2.V3];
                var Line1 = new Segment3D (v1, v2);
                var Line2 = new Segment3D (v2, v3);
                var Line3 = new Segment3D (v3, v1);
                Point3D pt1;
                var     Intersezione1 = Line1.IntersectWith (curva, out pt1);
                Point3D pt2;
                var     Intersezione2 = Line2.IntersectWith (curva, out pt2);
                Point3D pt3;
                var     Intersezione3 = Line3.IntersectWith (curva, out pt3);
                Line next = null;
                if (Intersezione1 & Intersezione2)
                {
                    next = new Line (pt1, pt2);
                }
                else if (Intersezione2 & Intersezione3)
                {
                    next = new Line (pt2, pt3);
                }
                else if (Intersezione3 & Intersezione1)
                {
                    next = new Line (pt3, pt1);
                }
                if (next is not null && next.Length() > 0.001)
                {
                    lista_L.Add (next);
                }
            }
            // No curves means no cut: the flag is cleared and nothing is added.
            if (curva_cur.Length == 0)
            {
                sezione.SezioneTagliaLaFalda = false;
                return;
            }
            else
            {
                // Relies on VettorePerpendicolare having been set earlier on this sezione, which
                // Sezione_VBnet does for every layer it is called with.
                var Normal = sezione.VettorePerpendicolare;
                Normal.Normalize();
                var offset = new Vector3D (Normal.X * 0.1, Normal.Y * 0.1, Normal.Z * 0.1);
                mesh_sezione.Translate (offset);
                // trans is offset minus three times offset, which is −2·offset. Example: a normal
                // of (0,1,0) gives an offset of (0,0.1,0) and a trans of (0,−0.2,0), so the region
                // moved to +0.1 is extruded back to −0.1, straddling the plane.
                Vector3D trans     = new Vector3D (offset.X - 3 * offset.X, offset.Y - 3 * offset.Y, offset.Z - 3 * offset.Z);
                var      solido3D  = mesh_sezione.ExtrudeAsMesh (trans, 0.001, Mesh.natureType.RichPlain);
                var      vertici3D = solido3D.Vertices;

                var tmp = new List<Line>();
                for (var i = 0; i < vertici3D.Length; i++)
                {
                    if (i < vertici3D.Length - 1)
                    {
                        tmp.Add (new Line (vertici3D[i], vertici3D[i + 1]));
                    }
                    else
                    {
                        tmp.Add (new Line (vertici3D[i], vertici3D[0]));
                    }
                }
                var poliline = new CompositeCurve (tmp);
                // ColoreFalda goes into the same Colorestrato list used for the layer colours,
                // after them.
                sezione.Colorestrato.Add (ColoreFalda);
                sezione.Lista_SezioneFalda.Add (mesh_sezione);
                var p = new ClassLibrary_Stratigrafia3D.Mesh2 (solido3D);
                sezione.Lista_SezioneFalda_entity.Add (p);
                sezione.SezioneTagliaLaFalda = true;
                sezione.Lista_Faccia.Add (lista_L);
            }
        }

        /// <summary>
        /// Returns two points spanning PianoSezioneClip, widened in X and Y, at a height 2 above
        /// the highest point of the top surface.
        /// </summary>
        private static Point3D[] CalcoloPunti_p1p2_PianoSezioneClip ()
        {
            var List_region = new List<Region>();
            for (var i = 0; i < Strati3D.Count; i++)
            {
                var myRegion = new Region (((Mesh)Strati3D[i]).Section (PianoSezioneClip, 0));
                List_region.Add (myRegion);
            }
            // The region is added to the model only while its bounding box is read, and is removed
            // again right after.
            var region_0 = List_region.First();
            Form_GM3D.model.Entities.Add (region_0);
            Point3D max = region_0.BoxMax;
            // The top Z comes from the surface points, not from the region, plus a margin of 2.
            max.Z = Coordinata_Z_MaxSuperioreSuperficie (Lista_Punti_SupTopografica) + 2;
            Form_GM3D.model.Entities.Remove (region_0);
            // The same first region is used again for the minimum corner; the regions of the other
            // layers are built but their boxes are not read. First throws when Strati3D is empty.
            var last_region = List_region.First();
            Form_GM3D.model.Entities.Add (last_region);
            Point3D min = last_region.BoxMin;
            min.Z = CoordinataMinInferioreSolido3D()  - 2;
            Form_GM3D.model.Entities.Remove (last_region);
            // Each axis is pushed out by its own span on both sides, tripling it. Example: max.X
            // 10 and min.X 4 give diffX 6 and a result of 16 and −2; equal values leave the axis
            // unchanged.
            var diffX = Math.Abs (max.X - min.X);
            var diffY = Math.Abs (max.Y - min.Y);
            if (max.X > min.X)
            {
                max.X = max.X + diffX;
                min.X = min.X - diffX;
            }
            else
            {
                max.X = max.X - diffX;
                min.X = min.X + diffX;
            }
            if (max.Y > min.Y)
            {
                max.Y = max.Y + diffY;
                min.Y = min.Y - diffY;
            }
            else
            {
                max.Y = max.Y - diffY;
                min.Y = min.Y + diffY;
            }
            // Both points take max.Z, so min.Z does not reach the result.
            var p1 = new Point3D (max.X, max.Y, max.Z);
            var p2 = new Point3D (min.X, min.Y, max.Z);
            return new Point3D[]
            {
                p1, p2
            };
        }
    }
}
