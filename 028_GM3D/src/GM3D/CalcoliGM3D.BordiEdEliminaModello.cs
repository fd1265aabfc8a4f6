/*
 * Builds paired upper and lower boundary outlines for a stratum, adds midpoints to point lists,
 * tears down the 3D model and switches the form's commands on or off, all through static state
 * shared with the rest of CalcoliGM3D. AggiungiPuntiAlBordo keeps only the boundary points that
 * coincide with borehole points in Lista_Sondaggi and evens out the two sides. It then splits each
 * side into segments that close back on themselves and inserts interpolated points into whichever
 * side of each segment pair has fewer. Finally it appends each pair to the stratum's manual
 * boundary lists. EliminaModello3D removes layers, entities and tree nodes from Form_GM3D, keeps
 * or drops the sections, redraws the manual model when one existed and ends by calling
 * DisabilitaComandi_Modello3DCreato, the counterpart of AbilitaComandi_Modello3DCreato.
 */
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using DormetoBars;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Security.AccessControl;
using System.Windows.Forms;
using Microsoft.VisualBasic.Logging;
using System.Runtime.CompilerServices;

using Color = System.Drawing.Color;
using Dormeto.Translation;
using Point = devDept.Geometry.Point3D;
using Vector = devDept.Geometry.Vector3D;


namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        //metodo per aggiungere i punti del bordo che skippa passaggi
        public static void AggiungiPuntiAlBordo(List<Point> Lista_PuntiBordo_Sup, List<Point> Lista_PuntiBordo_Inf, Strato strato)
        {
            // These lists will hold only the given boundary points that coincide with a borehole
            // point: head points of the strata for the upper side, base points for the lower side.
            List<Point> Lista_Punti_Bordo_SuperioreEsterno_Sondaggi = new List<Point>();
            List<Point> Lista_Punti_Bordo_InferioreEsterno_Sondaggi = new List<Point>();

            //PRIMA AGGIUNGO I PUNTI DEI BORDI
            for (int k = 0; k < Lista_PuntiBordo_Sup.Count; k++)
            {
                Point punto_bordo_sup = Lista_PuntiBordo_Sup[k];
                for (int s = 0; s < Lista_Sondaggi.Count; s++)
                {
                    // Lista_PuntiInTesta is cleared and refilled by PuntiSuperioriStrati for every
                    // boundary point and every borehole, so each match uses a freshly built list;
                    // the work grows with boundary points times boreholes.
                    Lista_Sondaggi[s].Lista_PuntiInTesta.Clear();
                    Lista_Sondaggi[s].PuntiSuperioriStrati();

                    for (int y = 0; y < Lista_Sondaggi[s].Lista_PuntiInTesta.Count; y++)
                    {
                        // Points are compared with the Point3D == operator, so a boundary point is
                        // kept only when it equals a borehole's head point; one borehole can
                        // contribute several points.
                        if (punto_bordo_sup == Lista_Sondaggi[s].Lista_PuntiInTesta[y])
                        {
                            Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Add(Lista_Sondaggi[s].Lista_PuntiInTesta[y]);
                        }
                    }
                }
            }
            // Distinct drops repeats that arise when the same point is reached through several
            // boreholes or several boundary points.
            Lista_Punti_Bordo_SuperioreEsterno_Sondaggi = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Distinct().ToList();

            for (int k = 0; k < Lista_PuntiBordo_Inf.Count; k++)
            {
                var punto = Lista_PuntiBordo_Inf[k];
                for (int s = 0; s < Lista_Sondaggi.Count; s++)
                {
                    // Base points are read as they stand, without the refresh that the head points
                    // get above.
                    for (int y = 0; y < Lista_Sondaggi[s].Lista_PuntiDiBase.Count; y++)
                    {
                        if (punto == Lista_Sondaggi[s].Lista_PuntiDiBase[y])
                        {
                            Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Add(Lista_Sondaggi[s].Lista_PuntiDiBase[y]);
                        }
                    }
                }
            }
            Lista_Punti_Bordo_InferioreEsterno_Sondaggi = Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Distinct().ToList();

            // With at most one borehole point on each side there is no segment to build, so the
            // method returns without touching strato.
            if (Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count <= 1 && Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count <= 1)
                return;

            // When the lower side matched fewer boreholes than the upper, the lower list is
            // rebuilt out of upper points, each keeping its upper Z.
            if (Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count < Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count)
            {
                List<Point3D> listaPuntiInizialiESkippati = new List<Point3D>();
                List<Point3D> puntiInSuperioreENonInferiore = new List<Point3D>();

                listaPuntiInizialiESkippati.AddRange(Lista_Punti_Bordo_InferioreEsterno_Sondaggi);

                for (int i = 0; i < Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count; i++)
                {
                    var puntoSuperiore = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[i];

                    for (int j = 0; j < Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count; j++)
                    {
                        // An upper point is collected once for every lower point from which both
                        // its X and its Y differ, so it can appear several times; sharing only X
                        // or only Y with a lower point is enough to skip that one.
                        if (puntoSuperiore.X != Lista_Punti_Bordo_InferioreEsterno_Sondaggi[j].X && (puntoSuperiore.Y != Lista_Punti_Bordo_InferioreEsterno_Sondaggi[j].Y))
                        {
                            puntiInSuperioreENonInferiore.Add(puntoSuperiore);
                        }
                    }
                }
                // The lower list is emptied here and refilled below, while
                // listaPuntiInizialiESkippati keeps the original lower points for the XY match.
                Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Clear();
                listaPuntiInizialiESkippati.AddRange(puntiInSuperioreENonInferiore);

                for (int i = 0; i < Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count; i++)
                {
                    var puntoSuperiore = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[i];

                    for (int j = 0; j < listaPuntiInizialiESkippati.Count; j++)
                    {
                        // The match uses X and Y only, never Z. An upper point is added when it
                        // stands over an original lower point or was collected above, since it
                        // then matches itself. Example: lower (0,0,-5) and upper (0,0,0), (3,4,1).
                        // (3,4,1) differs in X and Y from (0,0,-5) and is collected, while (0,0,0)
                        // is not. (0,0,0) matches the lower point and (3,4,1) matches itself,
                        // giving the new lower list (0,0,0), (3,4,1).
                        if (puntoSuperiore.X == listaPuntiInizialiESkippati[j].X && (puntoSuperiore.Y == listaPuntiInizialiESkippati[j].Y))
                        {
                            Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Add(puntoSuperiore);
                        }
                    }
                }

                Lista_Punti_Bordo_InferioreEsterno_Sondaggi = Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Distinct().ToList();

                // Here the upper list goes first and the rebuilt lower list second; the mirrored
                // block below passes them the other way round.
                OrdinaPuntiDeiBordi_MM(Lista_Punti_Bordo_SuperioreEsterno_Sondaggi, Lista_Punti_Bordo_InferioreEsterno_Sondaggi);
            }

            // Mirror of the block above with the roles swapped: the upper list is rebuilt out of
            // lower points when the upper side matched fewer boreholes.
            if (Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count < Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count)
            {
                List<Point3D> listaPuntiInizialiESkippati = new List<Point3D>();
                List<Point3D> puntiInferioreENonInSuperiore = new List<Point3D>();

                listaPuntiInizialiESkippati.AddRange(Lista_Punti_Bordo_SuperioreEsterno_Sondaggi);

                for (int i = 0; i < Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count; i++)
                {
                    var puntoInferiore = Lista_Punti_Bordo_InferioreEsterno_Sondaggi[i];

                    for (int j = 0; j < Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count; j++)
                    {
                        if (puntoInferiore.X != Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[j].X && (puntoInferiore.Y != Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[j].Y))
                        {
                            puntiInferioreENonInSuperiore.Add(puntoInferiore);
                        }
                    }
                }
                // The upper list is emptied and refilled by the XY match below, while
                // listaPuntiInizialiESkippati keeps the original upper points.
                Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Clear();
                listaPuntiInizialiESkippati.AddRange(puntiInferioreENonInSuperiore);

                for (int i = 0; i < Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count; i++)
                {
                    var puntoInferiore = Lista_Punti_Bordo_InferioreEsterno_Sondaggi[i];

                    for (int j = 0; j < listaPuntiInizialiESkippati.Count; j++)
                    {
                        if (puntoInferiore.X == listaPuntiInizialiESkippati[j].X && (puntoInferiore.Y == listaPuntiInizialiESkippati[j].Y))
                        {
                            Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Add(puntoInferiore);
                        }
                    }
                }

                Lista_Punti_Bordo_SuperioreEsterno_Sondaggi = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Distinct().ToList();

                OrdinaPuntiDeiBordi_MM(Lista_Punti_Bordo_InferioreEsterno_Sondaggi, Lista_Punti_Bordo_SuperioreEsterno_Sondaggi);
            }

            #region Aggiunta Punti INTERMEDI

            // One entry per consecutive pair of matched upper points, the last point pairing with
            // the first, so n matched points give n segments.
            List<List<Point3D>> ListaPuntiAggiunti_SuperioriEsterni = new List<List<Point3D>>();
            for (int i = 0; i < Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count; i++)
            {
                var punto1 = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[i];
                var punto2 = new Point3D(0, 0, 0);

                if (i < Lista_Punti_Bordo_SuperioreEsterno_Sondaggi.Count - 1)
                {
                    punto2 = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[i + 1];
                }
                else
                {
                    punto2 = Lista_Punti_Bordo_SuperioreEsterno_Sondaggi[0];
                }

                // Two helper points share punto1's XY, one 123456 above it and one 123456 below,
                // and the third sits above punto2. The plane through them is therefore vertical
                // and contains the line from punto1 to punto2 seen from above.
                Point3D p1_ausiliario = new Point3D(punto1.X, punto1.Y, punto1.Z + 123456);
                Point3D p2_ausiliario = new Point3D(punto2.X, punto2.Y, punto2.Z + 123456);
                Point3D p3_ausiliario = new Point3D(punto1.X, punto1.Y, p1_ausiliario.Z - 246912);

                devDept.Geometry.Plane planeBordoSup = new devDept.Geometry.Plane(p1_ausiliario, p2_ausiliario, p3_ausiliario);

                List<Point3D> listaAusiliaria = new List<Point3D>();
                listaAusiliaria.Add(punto1);

                for (int t = 0; t < Lista_PuntiBordo_Sup.Count; t++)
                {
                    // Every original upper boundary point within 0.05 of that plane is taken. Only
                    // the distance to the plane is tested, so points on its extension beyond
                    // either end of the pair are taken as well.
                    if (Math.Abs(planeBordoSup.DistanceTo(Lista_PuntiBordo_Sup[t])) < 0.05)
                    {
                        listaAusiliaria.Add(Lista_PuntiBordo_Sup[t]);
                    }
                }
                // punto1 goes first and punto2 last; Distinct then removes any copy of them that
                // the distance test also picked up, and the list is sorted again later.
                listaAusiliaria.Add(punto2);
                listaAusiliaria = listaAusiliaria.Distinct().ToList();

                ListaPuntiAggiunti_SuperioriEsterni.Add(listaAusiliaria);
            }

            List<List<Point3D>> ListaPuntiAggiunti_InferioriEsterni = new List<List<Point3D>>();
            // Same segment construction for the matched lower points, tested against the original
            // lower boundary points.
            for (int i = 0; i < Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count; i++)
            {
                var punto1 = Lista_Punti_Bordo_InferioreEsterno_Sondaggi[i];
                var punto2 = new Point3D(0, 0, 0);

                if (i < Lista_Punti_Bordo_InferioreEsterno_Sondaggi.Count - 1)
                {
                    punto2 = Lista_Punti_Bordo_InferioreEsterno_Sondaggi[i + 1];
                }
                else
                {
                    punto2 = Lista_Punti_Bordo_InferioreEsterno_Sondaggi[0];
                }

                Point3D p1_ausiliario = new Point3D(punto1.X, punto1.Y, punto1.Z + 123456);
                Point3D p2_ausiliario = new Point3D(punto2.X, punto2.Y, punto2.Z + 123456);
                Point3D p3_ausiliario = new Point3D(punto1.X, punto1.Y, p1_ausiliario.Z - 246912);

                devDept.Geometry.Plane planeBordoInf = new devDept.Geometry.Plane(p1_ausiliario, p2_ausiliario, p3_ausiliario);

                List<Point3D> listaAusiliaria = new List<Point3D>();
                listaAusiliaria.Add(punto1);

                for (int t = 0; t < Lista_PuntiBordo_Inf.Count; t++)
                {
                    if (Math.Abs(planeBordoInf.DistanceTo(Lista_PuntiBordo_Inf[t])) < 0.05)
                    {
                        listaAusiliaria.Add(Lista_PuntiBordo_Inf[t]);
                    }
                }
                listaAusiliaria.Add(punto2);
                listaAusiliaria = listaAusiliaria.Distinct().ToList();

                ListaPuntiAggiunti_InferioriEsterni.Add(listaAusiliaria);
            }
            #endregion

            // Segments are paired by index, so they are processed only when both sides have the
            // same number of segments; otherwise nothing is added to strato.
            if (ListaPuntiAggiunti_SuperioriEsterni.Count == ListaPuntiAggiunti_InferioriEsterni.Count)
            {
                for (int v = 0; v < ListaPuntiAggiunti_SuperioriEsterni.Count; v++)
                {
                    // OrderBy is stable, so sorting by Y and then by X leaves the list ordered by
                    // X with Y breaking ties: (2,5), (1,9), (1,3) becomes (1,3), (1,9), (2,5).
                    ListaPuntiAggiunti_SuperioriEsterni[v] = ListaPuntiAggiunti_SuperioriEsterni[v].OrderBy(p => p.Y).ToList();
                    ListaPuntiAggiunti_SuperioriEsterni[v] = ListaPuntiAggiunti_SuperioriEsterni[v].OrderBy(p => p.X).ToList();

                    ListaPuntiAggiunti_InferioriEsterni[v] = ListaPuntiAggiunti_InferioriEsterni[v].OrderBy(p => p.Y).ToList();
                    ListaPuntiAggiunti_InferioriEsterni[v] = ListaPuntiAggiunti_InferioriEsterni[v].OrderBy(p => p.X).ToList();

                    // While the upper segment holds more points, each upper point from the second
                    // on is projected onto the lower polyline so that the lower side gains points.
                    if (ListaPuntiAggiunti_SuperioriEsterni[v].Count > ListaPuntiAggiunti_InferioriEsterni[v].Count)
                    {
                        for (int k = 1; k < ListaPuntiAggiunti_SuperioriEsterni[v].Count; k++)
                        {
                            for (int h = 1; h < ListaPuntiAggiunti_InferioriEsterni[v].Count; h++)
                            {
                                // The counts are read again on every pass, so adding stops as soon
                                // as both sides hold the same number. The h loop also runs over
                                // the lower list as it grows and is sorted again.
                                if (ListaPuntiAggiunti_SuperioriEsterni[v].Count > ListaPuntiAggiunti_InferioriEsterni[v].Count)
                                {
                                    var pp1 = ListaPuntiAggiunti_InferioriEsterni[v][h - 1];
                                    var pp2 = ListaPuntiAggiunti_InferioriEsterni[v][h];

                                    // Z varies linearly along X between the two lower points.
                                    // Example: pp1 (0,0,10), pp2 (10,10,20) and an upper point at
                                    // X=4, Y=4 give zz = 10*(4/10)+10 = 14, so the new point is
                                    // (4,4,14).
                                    double zz = (pp2.Z - pp1.Z) * ((ListaPuntiAggiunti_SuperioriEsterni[v][k].X - pp1.X) / (pp2.X - pp1.X)) + pp1.Z;
                                    var puntoInterLineare = new Point3D(ListaPuntiAggiunti_SuperioriEsterni[v][k].X, ListaPuntiAggiunti_SuperioriEsterni[v][k].Y, zz);

                                    double maxX;
                                    double minX;

                                    if (ListaPuntiAggiunti_InferioriEsterni[v][h - 1].X > ListaPuntiAggiunti_InferioriEsterni[v][h].X)
                                    {
                                        maxX = ListaPuntiAggiunti_InferioriEsterni[v][h - 1].X;
                                        minX = ListaPuntiAggiunti_InferioriEsterni[v][h].X;
                                    }
                                    else
                                    {
                                        maxX = ListaPuntiAggiunti_InferioriEsterni[v][h].X;
                                        minX = ListaPuntiAggiunti_InferioriEsterni[v][h - 1].X;
                                    }

                                    double maxY;
                                    double minY;
                                    if (ListaPuntiAggiunti_InferioriEsterni[v][h - 1].Y > ListaPuntiAggiunti_InferioriEsterni[v][h].Y)
                                    {
                                        maxY = ListaPuntiAggiunti_InferioriEsterni[v][h - 1].Y;
                                        minY = ListaPuntiAggiunti_InferioriEsterni[v][h].Y;
                                    }
                                    else
                                    {
                                        maxY = ListaPuntiAggiunti_InferioriEsterni[v][h].Y;
                                        minY = ListaPuntiAggiunti_InferioriEsterni[v][h - 1].Y;
                                    }

                                    // Both bounds are strict, so the point is added only strictly
                                    // inside the XY box of the pair; points on its edges are never
                                    // added. A pair with equal X, where the division above is by
                                    // zero, or with equal Y gives an empty range and adds nothing.
                                    if
                                    (
                                       puntoInterLineare.X < maxX && puntoInterLineare.X > minX && puntoInterLineare.Y < maxY && puntoInterLineare.Y > minY
                                    )
                                    {
                                        // The new point keeps the upper point's X and Y with the
                                        // interpolated Z. The list is sorted again at once because
                                        // later h indices rely on the X order.
                                        ListaPuntiAggiunti_InferioriEsterni[v].Add(puntoInterLineare);

                                        ListaPuntiAggiunti_InferioriEsterni[v] = ListaPuntiAggiunti_InferioriEsterni[v].OrderBy(p => p.Y).ToList();
                                        ListaPuntiAggiunti_InferioriEsterni[v] = ListaPuntiAggiunti_InferioriEsterni[v].OrderBy(p => p.X).ToList();
                                    }

                                }
                            }
                        }
                    }

                    // Mirror of the block above: when the lower segment holds more points, lower
                    // points are projected onto the upper polyline and added to the upper side.
                    if (ListaPuntiAggiunti_InferioriEsterni[v].Count > ListaPuntiAggiunti_SuperioriEsterni[v].Count)
                    {
                        for (int k = 1; k < ListaPuntiAggiunti_InferioriEsterni[v].Count; k++)
                        {
                            for (int h = 1; h < ListaPuntiAggiunti_SuperioriEsterni[v].Count; h++)
                            {
                                if (ListaPuntiAggiunti_InferioriEsterni[v].Count > ListaPuntiAggiunti_SuperioriEsterni[v].Count)
                                {
                                    var pp1 = ListaPuntiAggiunti_SuperioriEsterni[v][h - 1];
                                    var pp2 = ListaPuntiAggiunti_SuperioriEsterni[v][h];

                                    // Same X-linear interpolation, now between two consecutive
                                    // upper points at the X of a lower point.
                                    double zz = (pp2.Z - pp1.Z) * ((ListaPuntiAggiunti_InferioriEsterni[v][k].X - pp1.X) / (pp2.X - pp1.X)) + pp1.Z;
                                    var puntoInterLineare = new Point3D(ListaPuntiAggiunti_InferioriEsterni[v][k].X, ListaPuntiAggiunti_InferioriEsterni[v][k].Y, zz);

                                    double maxX;
                                    double minX;
                                    if (ListaPuntiAggiunti_SuperioriEsterni[v][h - 1].X > ListaPuntiAggiunti_SuperioriEsterni[v][h].X)
                                    {
                                        maxX = ListaPuntiAggiunti_SuperioriEsterni[v][h - 1].X;
                                        minX = ListaPuntiAggiunti_SuperioriEsterni[v][h].X;
                                    }
                                    else
                                    {
                                        maxX = ListaPuntiAggiunti_SuperioriEsterni[v][h].X;
                                        minX = ListaPuntiAggiunti_SuperioriEsterni[v][h - 1].X;
                                    }

                                    double maxY;
                                    double minY;
                                    if (ListaPuntiAggiunti_SuperioriEsterni[v][h - 1].Y > ListaPuntiAggiunti_SuperioriEsterni[v][h].Y)
                                    {
                                        maxY = ListaPuntiAggiunti_SuperioriEsterni[v][h - 1].Y;
                                        minY = ListaPuntiAggiunti_SuperioriEsterni[v][h].Y;
                                    }
                                    else
                                    {
                                        maxY = ListaPuntiAggiunti_SuperioriEsterni[v][h].Y;
                                        minY = ListaPuntiAggiunti_SuperioriEsterni[v][h - 1].Y;
                                    }

                                    if
                                    (
                                       puntoInterLineare.X < maxX && puntoInterLineare.X > minX && puntoInterLineare.Y < maxY && puntoInterLineare.Y > minY
                                    )
                                    {
                                        ListaPuntiAggiunti_SuperioriEsterni[v].Add(puntoInterLineare);

                                        ListaPuntiAggiunti_SuperioriEsterni[v] = ListaPuntiAggiunti_SuperioriEsterni[v].OrderBy(p => p.Y).ToList();
                                        ListaPuntiAggiunti_SuperioriEsterni[v] = ListaPuntiAggiunti_SuperioriEsterni[v].OrderBy(p => p.X).ToList();
                                    }
                                }
                            }
                        }
                    }

                    // Distinct removes exact duplicates left by the insertions before both lists
                    // are stored.
                    ListaPuntiAggiunti_SuperioriEsterni[v] = ListaPuntiAggiunti_SuperioriEsterni[v].Distinct().ToList();
                    ListaPuntiAggiunti_InferioriEsterni[v] = ListaPuntiAggiunti_InferioriEsterni[v].Distinct().ToList();

                    // Upper and lower lists are appended together, so the two strato lists grow in
                    // step and equal indices hold the two sides of one segment.
                    strato.Lista_BordoSuperiore_Manuale.Add(ListaPuntiAggiunti_SuperioriEsterni[v]);
                    strato.Lista_BordoInferiore_Manuale.Add(ListaPuntiAggiunti_InferioriEsterni[v]);

                }
            }
        }

        /// <summary>
        /// One pass over consecutive pairs: every pair more than 0.2 apart yields its midpoint. New
        /// midpoints are not checked again, so a gap of 1 gets one midpoint and leaves two halves
        /// of 0.5.
        /// </summary>
        public static void CalcolaPuntiMedi(List<Point> Punti)
        {
            List<Point> Punti_Medi = new List<Point>();
            for (int i = 1; i < Punti.Count; i++)
            {
                if (Punti[i - 1].DistanceTo(Punti[i]) > 0.2)
                {
                    var puntomedio = Point3D.MidPoint(Punti[i - 1], Punti[i]);
                    Punti_Medi.Add(puntomedio);
                }
            }

            // AddRange changes the caller's list, and the midpoints go after all original points
            // rather than between the pairs they came from.
            Punti.AddRange(Punti_Medi);

            Punti = Punti.OrderBy(p => p.Y).ToList();   //RICORDARSI QUESTO!!! Chiaramente così NON ORDINO tutti i punti GLOBALMENTE!!! Ma solo quelli della LISTA TEMPORANEA!!!!!
            Punti = Punti.OrderBy(p => p.X).ToList();   //RICORDARSI QUESTO!!! Chiaramente così NON ORDINO tutti i punti GLOBALMENTE!!! Ma solo quelli della LISTA TEMPORANEA!!!!!
        }

        /// <summary>
        /// Removes the strata layers, 3D entities and tree nodes, and also the sections unless
        /// cancellaSezioni is false or the user answers No. Costruzione3DManualeInCorso decides
        /// whether a dialog is shown and whether the manual modelling is reset.
        /// </summary>
        public static void EliminaModello3D(bool mostraMessaggio = true, bool cancellaSezioni = true)
        {
            #region Elimino i LAYER

            // Only layers present in the model are removed; their names are then cleared together
            // with Lista_Strato.
            for (int i = 0; i < Lista_Nomi_LayerStrati.Count; i++)
            {
                if (Form_GM3D.model.Layers.Contains(Lista_Nomi_LayerStrati[i]))
                {
                    Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerStrati[i]);
                }
            }

            Lista_Strato.Clear();
            Lista_Nomi_LayerStrati.Clear();

            CancellaLayerSuperfici();


            // During a manual build no dialog appears, and cancellaSezioni keeps the value passed
            // in.
            if (!Costruzione3DManualeInCorso)
            {
                if (mostraMessaggio)
                {
                    // Answering No keeps the sections; Yes leaves cancellaSezioni as passed, so
                    // with the default true the sections go.
                    if (MessageBox.Show(ClassTranslate.Translate().Lr(100014, "Eliminare anche le sezioni?"), "Attenzione!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        cancellaSezioni = false;
                    }
                }
                else
                {
                    // When no question is asked, the user only sees this warning, and the sections
                    // are deleted as cancellaSezioni asks.
                    MessageBox.Show($"{ClassTranslate.Translate().Lr(1100015, "ELIMINAZIONE SEZIONI IN CORSO")}", "Attenzione!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }


            // se cancellaSezioni = true allora elimino la modellazione sia dello Strato che delle Sezioni
            // se cancellaSezioni = false allora ELIMINO SOLO la modellazione dello Strato e NON TOCCO la piantina e i punti di controllo sezione.
            if (cancellaSezioni)
            {
                // Section layers are removed by name without the Contains check used for the
                // strata layers above.
                for (int i = 0; i < Lista_Nomi_LayerSezioni.Count; i++)
                {
                    Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerSezioni[i]);
                }

                Lista_Nomi_LayerSezioni.Clear();

                for (int i = 0; i < Lista_PianoSezione.Count; i++)
                {
                    Form_GM3D.model.Entities.Remove(Lista_PianoSezione[i]);
                }
                Lista_PianoSezione.Clear();

                List_Sezioni.Clear();
                List_SezioniFalda.Clear();
            }
            #endregion

            #region Elimino Entita 3D
            // Entities are removed from the model before the list is cleared, since clearing first
            // would lose the references needed to remove them.
            for (int i = 0; i < Strati3D.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(Strati3D[i]);
            }

            Strati3D.Clear();
            #endregion

            //Richiamo i nodi e cancello anche in TreeView
            Nodo_Strati.Nodes.Clear();
            // Child nodes are cleared and the group node is detached from the tree view; the node
            // object itself stays in its static field.
            Form_GM3D.treeView.Nodes.Remove(Nodo_Strati);

            Nodo_Sezioni.Nodes.Clear();
            Form_GM3D.treeView.Nodes.Remove(Nodo_Sezioni);

            StratiCreati = false;

            // Outside a manual build the manual data is reset, and AnnullaModellazioneManuale
            // receives the same cancellaSezioni decision.
            if (!Costruzione3DManualeInCorso)
            {
                if (cancellaSezioni)
                {
                    Lista_SezioneManuale.Clear();
                    Form_GM3D.treeView.Nodes.Remove(Nodo_Sezioni_Manuale);
                }

                Lista_Strati_MM.Clear();

                AnnullaModellazioneManuale(cancellaSezioni);

            }

            // After a manual model, the topographic point list is rebuilt from each borehole's P,
            // with its CodiceSondaggio at the same index in the note list.
            if (StratiCreati_Manuale && !Costruzione3DManualeInCorso)
            {
                Lista_Punti_SupTopografica.Clear();
                Lista_Note_Punti_SupTopografica.Clear();

                for (int i = 0; i < Lista_Sondaggi.Count; i++)
                {
                    Lista_Punti_SupTopografica.Add(Lista_Sondaggi[i].P);
                    Lista_Note_Punti_SupTopografica.Add(Lista_Sondaggi[i].CodiceSondaggio);
                }

                //Prima cancello il nodo Sezioni
                if (cancellaSezioni)
                {
                    Nodo_Sezioni_Manuale.Nodes.Clear();
                    Form_GM3D.treeView.Nodes.Remove(Nodo_Sezioni_Manuale);
                }

                // The topography and borehole labels are drawn first. mesh_Sup_Topografica is then
                // set to null before the manual model is redrawn on Form_GM3D.model.
                DisegnaSuperficieTopografica();
                CreaLabelSondaggi();
                mesh_Sup_Topografica = null;
                Ridisegna3D_SoloManuale(Form_GM3D.model);

                if (!cancellaSezioni)
                {
                    // When the sections are kept, the manual sections are drawn again after the
                    // redraw.
                    DisegnaSezioniManuali();
                }

            }

            #region Setto di nuovo TUTTO a NULL e AZZERO quelle variabili che costruisco MMolto più avanti e devono essere creato da 0 (SEZIONI MANUALI, NOMI DEI LAYER ecc...)
            // This flag is cleared only after the block above, so any code run by that redraw
            // still sees it as true.
            StratiCreati_Manuale = false;

            #endregion

            // Invalidate repaints the viewport once, after all removals and redraws.
            Form_GM3D.model.Invalidate();

            DisabilitaComandi_Modello3DCreato();

        }


        /// <summary>
        /// Enables the export, view, section, measure and display commands that need a built model;
        /// the method below disables only part of them.
        /// </summary>
        public static void AbilitaComandi_Modello3DCreato()
        {
            Form_GM3D.EsportaDWG.Enabled = true;
            Form_GM3D.EsportaDXF.Enabled = true;
            Form_GM3D.btn_MostraModello3D.Enabled = true;
            Form_GM3D.btn_EliminaModello3D.Enabled = true;
            Form_GM3D.btn_Trasparenza.Enabled = true;
            Form_GM3D.Sezione.Enabled = true;
            Form_GM3D.Clip.Enabled = true;
            Form_GM3D.MostraSezioni.Enabled = true;
            Form_GM3D.Superfici3D.Enabled = true;

            Form_GM3D.Misura.Enabled = true;
            Form_GM3D.btn_SelezionaPunti.Enabled = true;
            Form_GM3D.btn_MostraPunti.Enabled = true;
            Form_GM3D.btn_MostraEtichette.Enabled = true;
            Form_GM3D.btn_MostraSondaggi.Enabled = true;
            Form_GM3D.btn_MostraBordi.Enabled = true;
        }

        /// <summary>
        /// The export buttons are set enabled here too, and transparency, measure, point selection,
        /// points, labels and borders are left as they are.
        /// </summary>
        public static void DisabilitaComandi_Modello3DCreato()
        {
            Form_GM3D.EsportaDWG.Enabled = true;
            Form_GM3D.EsportaDXF.Enabled = true;
            Form_GM3D.btn_MostraModello3D.Enabled = false;
            Form_GM3D.btn_EliminaModello3D.Enabled = false;
            Form_GM3D.Sezione.Enabled = false;
            Form_GM3D.Clip.Enabled = false;
            Form_GM3D.MostraSezioni.Enabled = false;
            Form_GM3D.Superfici3D.Enabled = false;

            Form_GM3D.btn_MostraSondaggi.Enabled = false;
        }


        /// <summary>
        /// Application.Run starts a message loop for a new Preloader form on the calling thread and
        /// returns only once that form closes.
        /// </summary>
        private static void Loading()
        {
            Application.Run(new Preloader());
        }


    }
}
