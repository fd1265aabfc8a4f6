/*
 * Builds the topographic surface of the 3D model in the Eyeshot scene and the objects drawn on it.
 * DisegnaSuperficieTopografica rounds the borehole positions and removes duplicate points. It then
 * triangulates the points into mesh_Sup_Topografica and calls DisegnaOggettoPuntoSuperficie3D,
 * which rebuilds the point markers and labels and moves the grid to the lowest point. The static
 * lists Lista_Punti_SupTopografica and Lista_Note_Punti_SupTopografica are read and changed by
 * index together, so every removal touches both. ControllaSuperficie repeats
 * ControlloMeshTopografia, point removal and redraw while near-vertical triangles remain. The last
 * helpers derive boundary rings and the lower surface of each layer from point lists.
 */
namespace GM3D
{
    using ClassLibrary_Stratigrafia3D;
    using devDept.Eyeshot.Control.Labels;
    using devDept.Eyeshot.Entities;
    using C1.Win.Ribbon;
    using Geometry = devDept.Geometry;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Questa funzione calcola la mesh topografica con i colori per rappresentare i vari punti del modello, in base alla profondità
        /// </summary>
        /// <param name="m">mesh iniziale</param>
        /// <returns>reinituisce la mesh ricalcolata con i colori in base al minimo e massimo valore di profondità</returns>
        public static Mesh ColorazioneModelloGradiente(Mesh m, double zmin, double zmax, List<Geometry.Point3D> ListaPunti)
        {
            // calcolo return la mesh colorata in funzione della profondità dei punti rilevati definita nella griglia dei punti
            double diff = Math.Abs(zmax - zmin);
            // The colour lives outside the loop, so a vertex whose distance from zmin exceeds diff
            // keeps the colour of the previous vertex; for the first vertex that colour is pure
            // red.
            byte r = 255;
            byte g = 0;
            byte b = 0;

            // ListaPunti must be index-aligned with the mesh vertices and at least as long,
            // because vertex i is rebuilt from ListaPunti[i] while its band is chosen from the
            // current vertex Z.
            for (int i = 0; i < m.Vertices.Length; i++)
            {
                // The range is split into 15 bands of width diff/15, from red-orange at the top to
                // blue at the bottom. Example: zmin 0, zmax 150 gives bands 10 wide. Z 145 falls
                // above 140 (r255 g50), Z 72 falls between 70 and 80 (r100 g255), Z 5 falls below
                // 10 (blue). Math.Abs measures distance either side of zmin, so a point below zmin
                // is banded by its distance alone.
                if (Math.Abs(m.Vertices[i].Z - zmin) <= diff)
                {
                    if (Math.Abs(m.Vertices[i].Z - zmin) > diff - diff / 15)
                    {
                        g = 50;
                        r = 255;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 2 * diff / 15)
                    {
                        g = 100;
                        r = 255;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 2 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 3 * diff / 15)
                    {
                        g = 150;
                        r = 255;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 3 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 4 * diff / 15)
                    {
                        g = 200;
                        r = 255;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 4 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 5 * diff / 15)
                    {
                        g = 255;
                        r = 255;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 5 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 6 * diff / 15)
                    {
                        g = 255;
                        r = 200;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 6 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 7 * diff / 15)
                    {
                        g = 255;
                        r = 150;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 7 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 8 * diff / 15)
                    {
                        g = 255;
                        r = 100;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 8 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 9 * diff / 15)
                    {
                        g = 255;
                        r = 50;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 9 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 10 * diff / 15)
                    {
                        g = 255;
                        r = 0;
                        b = 0;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 10 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 11 * diff / 15)
                    {
                        r = 0;
                        g = 200;
                        b = 50;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 11 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 12 * diff / 15)
                    {
                        r = 0;
                        g = 150;
                        b = 100;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 12 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 13 * diff / 15)
                    {
                        r = 0;
                        g = 100;
                        b = 150;
                    }
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 13 * diff / 15 && Math.Abs(m.Vertices[i].Z - zmin) > diff - 14 * diff / 15)
                    {
                        r = 0;
                        g = 50;
                        b = 200;
                    }
                    // This last band also catches the case zmin equal to zmax: diff is 0, every
                    // test above needs a distance greater than 0, and here 0 <= 0 holds, so every
                    // vertex at zmin turns blue.
                    if (Math.Abs(m.Vertices[i].Z - zmin) <= diff - 14 * diff / 15)
                    {
                        r = 0;
                        g = 0;
                        b = 255;
                    }

                }
                m.Vertices[i] = new Geometry.PointRGB(ListaPunti[i].X, ListaPunti[i].Y, ListaPunti[i].Z, r, g, b);
            }
            m.MaterialName = null;
            // Clearing the material and colouring by layer with a white base lets the per-vertex
            // RGB values show instead of a texture.
            m.ColorMethod = colorMethodType.byLayer;
            m.Color = System.Drawing.Color.White;
            m.RegenMode = devDept.Eyeshot.Entities.regenType.RegenAndCompile;
            m.Regen(.001);
            return m;
        }

        public static void DisegnaOggettoPuntoSuperficie3D()// disegno il punto di rilevazione, disegno il box con tutte le info aggiunte in griglie, aggiungo all'oggetto punto il suo box di definizione
        {
            // Markers from a previous run are removed from the scene before the list is emptied.
            // Without this, old entities would stay drawn with no list entry left to reach them.
            if (Lista_Punti_Superficie3D.Count > 0)
            {
                Form_GM3D.progressBar.Value = 0;
                Form_GM3D.progressBar.Minimum = 0;
                Form_GM3D.progressBar.Maximum = Lista_Punti_Superficie3D.Count;
                for (int i = 0; i < Lista_Punti_Superficie3D.Count; i++)
                {
                    Form_GM3D.model.Entities.Remove(Lista_Punti_Superficie3D[i].Punto_Superficie);
                    // The bar stops at Count - 1 and is reset to 0 before the next loop, so it
                    // never reports Maximum.
                    Form_GM3D.progressBar.Value = i;
                }
                Lista_Punti_Superficie3D.Clear();
            }

            Form_GM3D.progressBar.Value = 0;
            Form_GM3D.progressBar.Maximum = Lista_Punti_SupTopografica.Count;
            for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
            {
                Punto PuntoOggetto = new Punto();
                PuntoOggetto.Posizione = Lista_Punti_SupTopografica[i];
                PuntoOggetto.DisegnaPunto(Lista_Punti_SupTopografica[i]);
                Lista_Punti_Superficie3D.Add(PuntoOggetto);
                // The entity is added right after the list entry is appended, so index i here is
                // the new entry. CreaLabel later relies on this list having the same order as
                // Lista_Punti_SupTopografica.
                Form_GM3D.model.Entities.Add(Lista_Punti_Superficie3D[i].Punto_Superficie, Layer_Punti);
                Form_GM3D.progressBar.Value = i;
            }

            // Both label builders run after the markers are rebuilt because they read
            // Lista_Punti_Superficie3D by index. Only the borehole labels are then shown;
            // MostraLabel shows the full set on demand.
            CreaLabel();
            CreaLabelSondaggi();
            MostraLabel_Sondaggi();

            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
            AbilitaBottoneGeneraModello3D();

            // The grid is placed once the point list is final, so its plane goes through the
            // current lowest point.
            AggiornaPosizioneGriglia();
            Form_GM3D.progressBar.Value = 0;
        }

        public static void NascondiLabel()
        {
            MostraLabelSulModel = false;
            Form_GM3D.model.ActiveViewport.Labels.Clear();
            Form_GM3D.model.Invalidate();
        }

        public static void CreaLabel()
        {
            // Labels are only built here, not shown. The viewport is cleared and both lists are
            // emptied first so that the label at index i of Lista_Etichette still matches point i
            // after a rebuild.
            Form_GM3D.model.ActiveViewport.Labels.Clear();
            Lista_Etichette.Clear();
            Lista_Label_Etichette.Clear();
            for (int i = 0; i < Lista_Note_Punti_SupTopografica.Count; i++)
            {
                FontStyle stile = FontStyle.Regular;
                float dimensioneTesto = Class_DatiGenerali.DimensioneTestoEtichette;
                // Plain points get their label 0.3 above the point. A point that matches a
                // borehole position is raised to 0.6 and drawn in bold with the borehole size, so
                // the two kinds stand apart.
                double elevazioneTesto = Lista_Punti_SupTopografica[i].Z + .3;
                for (int j = 0; j < Lista_Sondaggi.Count; j++)
                {
                    // The borehole position is compared with ==, with no rounding on the marker
                    // position. The first matching borehole decides the style, and break skips the
                    // rest.
                    if (Lista_Sondaggi[j].P == Lista_Punti_Superficie3D[i].Posizione)
                    {
                        stile = FontStyle.Bold;
                        dimensioneTesto = Class_DatiGenerali.DimensioneTestoEtichetteSondaggi;
                        elevazioneTesto = Lista_Punti_SupTopografica[i].Z + .6;
                        break;
                    }
                }
                TextOnly etichetta = new TextOnly(new Geometry.Point3D(Lista_Punti_SupTopografica[i].X, Lista_Punti_SupTopografica[i].Y, elevazioneTesto), Lista_Note_Punti_SupTopografica[i],
                new System.Drawing.Font("Century Gothic", dimensioneTesto, stile), System.Drawing.Color.Black);
                Lista_Etichette.Add(etichetta);
                // Lista_Label_Etichette holds the same label objects as Lista_Etichette;
                // MostraLabel adds this list to the viewport.
                Lista_Label_Etichette.Add(Lista_Etichette[i]);
            }
        }

        public static void CreaLabelSondaggi()
        {
            // The loop is borehole first and point second, so labels come out in borehole order,
            // and a borehole matching several points gets one label for each.
            Form_GM3D.model.ActiveViewport.Labels.Clear();
            Lista_Etichette_Sondaggi.Clear();
            Lista_Label_Etichette_Sondaggi.Clear();
            if (Lista_Sondaggi.Count > 0)
            {
                for (int i = 0; i < Lista_Sondaggi.Count; i++)
                {
                    for (int j = 0; j < Lista_Note_Punti_SupTopografica.Count; j++)
                    {
                        // Marker positions are rounded to 2 decimals with banker's rounding, the
                        // same rule DisegnaSuperficieTopografica applies to the borehole
                        // positions, so the two can compare equal. Example: 10.125 rounds to
                        // 10.12.
                        if (Lista_Sondaggi[i].P == new Geometry.Point3D(Math.Round(Lista_Punti_Superficie3D[j].Posizione.X, 2, MidpointRounding.ToEven),
                                                                        Math.Round(Lista_Punti_Superficie3D[j].Posizione.Y, 2, MidpointRounding.ToEven),
                                                                        Math.Round(Lista_Punti_Superficie3D[j].Posizione.Z, 2, MidpointRounding.ToEven)))
                        {
                            FontStyle stile = FontStyle.Bold;
                            float dimensioneTesto = Class_DatiGenerali.DimensioneTestoEtichetteSondaggi;
                            TextOnly etichetta = new TextOnly(new Geometry.Point3D(Lista_Punti_SupTopografica[j].X, Lista_Punti_SupTopografica[j].Y, Lista_Punti_SupTopografica[j].Z + .6), Lista_Note_Punti_SupTopografica[j],
                                                                                  new System.Drawing.Font("Century Gothic", dimensioneTesto, stile), System.Drawing.Color.Black);
                            Lista_Etichette_Sondaggi.Add(etichetta);
                            // Last() is the label added on the line above. Appending keeps both
                            // lists in the same order.
                            Lista_Label_Etichette_Sondaggi.Add(Lista_Etichette_Sondaggi.Last());
                        }
                    }
                }
            }
        }

        public static void MostraLabel()
        {
            // The viewport holds one label set at a time: NascondiLabel clears it first, so
            // showing all labels replaces the borehole labels and the reverse.
            NascondiLabel();
            MostraLabelSulModel = true;
            Form_GM3D.model.ActiveViewport.Labels.AddRange(Lista_Label_Etichette);
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
        }

        public static void MostraLabel_Sondaggi()
        {
            NascondiLabel();
            MostraLabelSulModel = true;
            Form_GM3D.model.ActiveViewport.Labels.AddRange(Lista_Label_Etichette_Sondaggi);
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
        }

        public static void NascondiPunti()
        {
            MostraPuntiSulModel = false;
            // Hiding works by switching off Layer_Punti, so the marker entities stay in the scene
            // and MostraPunti can bring them back without rebuilding.
            Form_GM3D.model.Layers.TurnOff(Layer_Punti);
            Form_GM3D.model.Invalidate();
        }

        public static void MostraPunti()
        {
            MostraPuntiSulModel = true;
            Form_GM3D.model.Layers.TurnOn(Layer_Punti);
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
        }

        public static void RimuoviPuntiDuplicati()
        {
            List<Item> Lista_ItemAppoggio = new List<Item>();
            for(int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
            {
                // Each point is paired with its note so that deduplication drops a note together
                // with its point. The notes list must be at least as long as the points list.
                Lista_ItemAppoggio.Add(new Item { Key = Lista_Punti_SupTopografica[i], NotaPunto = Lista_Note_Punti_SupTopografica[i] });
            }
            // The distinct query is lazy but runs over the separate item list, so clearing the two
            // source lists below does not empty it. Equality is whatever ItemEqualityComparer
            // decides.
            IEnumerable<Item> NomeVar = Lista_ItemAppoggio.Distinct(new ItemEqualityComparer());
            Lista_Punti_SupTopografica.Clear();
            Lista_Note_Punti_SupTopografica.Clear();
            foreach (Item IT in NomeVar)
            {
                Lista_Punti_SupTopografica.Add(IT.Key);
                Lista_Note_Punti_SupTopografica.Add(IT.NotaPunto);
            }
        }

        public static void DisegnaSuperficieTopografica()
        {
            if (Lista_Punti_SupTopografica.Count > 0)
            {
                GM3D.Form_GM3D.Misura.Enabled = true;
                GM3D.Form_GM3D.btn_SelezionaPunti.Enabled = true;
                GM3D.Form_GM3D.btn_MostraBordi.Enabled = true;
                GM3D.Form_GM3D.btn_MostraPunti.Enabled = true;
                GM3D.Form_GM3D.btn_MostraEtichette.Enabled = true;
                if (Lista_Punti_SupTopografica.Count < 3)// controllo se ci sono meno di tre punti. I nuovi punti vengono disegnati per visuale dall'altro(se si utilizza la modalità calcola posizione)
                {

                    StratiCreati = false;
                    // With fewer than three points there is no surface to build layers on, so the
                    // 3D layers are deleted. The borehole meshes, cylinder heads and test charts
                    // are added back to the scene, and so is the water-table mesh if one exists.
                    CancellaStrati3D();
                    for (int i = 0; i < Lista_Sondaggi.Count; i++)
                    {
                        for (int j = 0; j < Lista_Sondaggi[i].List_Mesh_Sondaggio.Count; j++)
                        {
                            Form_GM3D.model.Entities.Add(Lista_Sondaggi[i].List_Mesh_Sondaggio[j], Layer_Sondaggi);
                        }
                        Form_GM3D.model.Entities.Add(Lista_Sondaggi[i].TestaCilindro, Layer_Sondaggi);
                        DisegnoGraficoProva(Lista_Sondaggi[i]);
                        MostraSondaggi();
                        Form_GM3D.model.Entities.Regen();
                        Form_GM3D.model.Invalidate();
                    }
                    if (mesh_Sup_Falda != null)
                        Form_GM3D.model.Entities.Add(mesh_Sup_Falda, Layer_SupFalda, ColoreFalda);

                }
                // Because the branch above sets StratiCreati to false, the full model rebuild only
                // runs with three or more points. It returns early, so the marker redraw at the
                // end is skipped on that path.
                if (StratiCreati)
                {
                    CostruisciModello_3D();
                    return;
                }
                else
                {
                    if (Lista_Sondaggi.Count > 0)
                    {
                        for (int i = 0; i < Lista_Sondaggi.Count; i++)
                        {
                            // Borehole positions are rounded in place to 2 decimals so that
                            // CreaLabelSondaggi, which rounds marker positions the same way, can
                            // match them exactly.
                            Lista_Sondaggi[i].P.X = Math.Round(Lista_Sondaggi[i].P.X, 2, MidpointRounding.ToEven);
                            Lista_Sondaggi[i].P.Y = Math.Round(Lista_Sondaggi[i].P.Y, 2, MidpointRounding.ToEven);
                            Lista_Sondaggi[i].P.Z = Math.Round(Lista_Sondaggi[i].P.Z, 2, MidpointRounding.ToEven);
                        }
                    }
                    // Duplicates are removed before triangulating, and only a count of three or
                    // more after removal triangulates.
                    RimuoviPuntiDuplicati();
                    if (Lista_Punti_SupTopografica.Count >= 3)
                    {
                        GM3D.Form_GM3D.btn_Trasparenza.Enabled = true;
                        Form_GM3D.model.Entities.Remove(mesh_Sup_Topografica);
                        // The old mesh is removed from the scene before the field is overwritten.
                        // Without this step the previous surface would stay drawn with no
                        // reference left to remove it.
                        mesh_Sup_Topografica = Geometry.Utility.Triangulate(Lista_Punti_SupTopografica, Mesh.natureType.RichSmooth);
                        if (mesh_Sup_Topografica != null)
                        {
                            if (Form_GM3D.model.Materials.Contains("muddy"))
                            {
                                // The texture is applied only when the model already has a
                                // material named muddy; otherwise the mesh gets only the surface
                                // colour passed to Add.
                                mesh_Sup_Topografica.ApplyMaterial("muddy", Geometry.textureMappingType.Cylindrical, 1, 1);

                            }
                            Form_GM3D.model.Entities.Add(mesh_Sup_Topografica, Layer_SupTopo, Colore_Sup_Topografica);

                        }
                        else
                        {
                            Form_GM3D.model.Entities.Remove(mesh_Sup_Topografica);
                        }
                    }
                }
                // Markers and labels are redrawn whenever there is at least one point, whether or
                // not a mesh was built.
                DisegnaOggettoPuntoSuperficie3D();
            }
        }

        public static void ControllaSuperficie()
        {
            if (ControlloMeshTopografia().Count > 0)
            {
                if (MessageBox.Show(ControlloSuperficie_Message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Each retriangulation can produce new distorted triangles, so checking
                    // repeats until a pass finds none or fewer than three points are left. Every
                    // pass that finds points also removes them, so the point list keeps shrinking.
                    do
                    {
                        Lista_PuntiTopografiaDaEliminare = ControlloMeshTopografia();
                        if (Lista_PuntiTopografiaDaEliminare.Count > 0)
                        {
                            for (int i = 0; i < Lista_PuntiTopografiaDaEliminare.Count; i++)
                            {
                                // IndexOf finds the first equal point. Removing at the same index
                                // from both lists keeps each note aligned with its point.
                                int n = Lista_Punti_SupTopografica.IndexOf(Lista_PuntiTopografiaDaEliminare[i]);
                                Lista_Punti_SupTopografica.RemoveAt(n);
                                Lista_Note_Punti_SupTopografica.RemoveAt(n);
                            }
                            // The redraw retriangulates mesh_Sup_Topografica, and the next
                            // ControlloMeshTopografia call reads that new mesh, so each pass
                            // checks the surface left after the last removal.
                            DisegnaSuperficieTopografica();
                        }
                    } while (Lista_PuntiTopografiaDaEliminare.Count > 0 && Lista_Punti_SupTopografica.Count >= 3);
                    Lista_PuntiTopografiaDaEliminare.Clear();
                    Form_GM3D.model.Entities.Regen();
                    Form_GM3D.model.Invalidate();
                }
            }
        }

        private static List<Geometry.Point3D> ControlloMeshTopografia()// metodo di controllo della geometria della sup
        {
            List<Geometry.Point3D> Lista_PuntiDaEliminare = new List<Geometry.Point3D>();
            // With no mesh the result is empty, so ControllaSuperficie asks nothing and removes
            // nothing.
            if (mesh_Sup_Topografica != null)
            {
                Geometry.IndexTriangle[] T = mesh_Sup_Topografica.Triangles;
                Geometry.Point3D[] V = mesh_Sup_Topografica.Vertices;
                for (int i = 0; i < T.Length; i++)
                {
                    Geometry.Point3D P1 = V[T[i].V1];
                    Geometry.Point3D P2 = V[T[i].V2];
                    Geometry.Point3D P3 = V[T[i].V3];
                    List<Geometry.Point3D> ListPunt = new List<Geometry.Point3D>();
                    ListPunt.Add(P1);
                    ListPunt.Add(P2);
                    ListPunt.Add(P3);

                    // aggiungo una cordinata per ogni vertice che non interessa sviluppo tramite matrice per teorema di cramer
                    // prima matrice
                    double[,] d = new double[,]
                    {{P1.Y - P2.Y  ,  P1.Z - P2.Z}  ,
                    {P3.Y - P2.Y  ,  P3.Z - P2.Z}};
                    // seconda matrice
                    double[,] Dx = new double[,]
                    {
                        {P1.X - P2.X  ,  P1.Z - P2.Z},
                        {P3.X - P2.X  ,  P3.Z - P2.Z }
                    };
                    //terza matrice, denominatore di cramer
                    double[,] Dy = new double[,]
                    {
                        {P1.X - P2.X  ,  P1.Y - P2.Y} ,
                        {P3.X - P2.X  ,  P3.Y - P2.Y}
                    };
                    // calcolo valore matrici
                    double denominatore = Geometry.Matrix.Determinant2(Dy);
                    // The three determinants are the components of the cross product of edges
                    // P1-P2 and P3-P2: d is the X component, Dx the Y component with its sign
                    // flipped, and Dy the Z component. Each ratio to Dy is the plane's slope dz/dx
                    // or dz/dy in absolute value.
                    double incognitaX = Geometry.Matrix.Determinant2(d);
                    // A ratio over 50 means a slope steeper than about 88.9 degrees, a
                    // near-vertical triangle. Example: P1 (1,0,0), P2 (0,0,0), P3 (0,1,100) give d
                    // 0, Dx 100 and Dy 1, so 100 > 50 flags it. If Dy is 0 and the other
                    // determinant is not, the ratio is infinite and the triangle is flagged.
                    double incognitaY = Geometry.Matrix.Determinant2(Dx);
                    // controllo che non ci siano vertici oltre le componenti limite. metodo empirico.
                    if (Math.Abs(incognitaX / denominatore) > 50 | Math.Abs(incognitaY / denominatore) > 50)
                    {
                        // elimino vertici, prendo il primo in ordine di Z
                        // creo un doppio ciclo all'interno del quale mi salvo il punto con valore min. mi serve per eliminarli solo una volta
                        Geometry.Point3D SmallZ = new Geometry.Point3D();
                        // This sentinel only needs to lie above any real elevation. The first
                        // point always sets it.
                        double smallZ = 999999999999999;
                        // salvo i punti
                        for (int j = 0; j < ListPunt.Count; j++)
                        {
                            // A strict comparison keeps the first of the vertices tied at the
                            // lowest Z, in P1, P2, P3 order.
                            if (ListPunt[j].Z < smallZ)
                            {
                                SmallZ = ListPunt[j];
                                smallZ = ListPunt[j].Z;
                            }
                        }
                        // Only one vertex is taken per flagged triangle, the lowest. A vertex
                        // shared by several flagged triangles can be added more than once, and the
                        // Distinct below folds the repeats.
                        Lista_PuntiDaEliminare.Add(SmallZ);
                    }
                }

                // ottengo oggetti unici
                Lista_PuntiDaEliminare = Lista_PuntiDaEliminare.Distinct().ToList();
            }
            return Lista_PuntiDaEliminare;
        }

        public static Geometry.Point3D CalcoloPuntoPiuBasso()
        {
            // With an empty list the origin is returned, so the grid then goes through (0,0,0).
            Geometry.Point3D P = new Geometry.Point3D(0, 0, 0);
            if (Lista_Punti_SupTopografica.Count >= 1)
            {
                double valoreZ = 999999999999;
                int n = 0;
                for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
                {
                    if (Lista_Punti_SupTopografica[i].Z < valoreZ)
                    {
                        valoreZ = Lista_Punti_SupTopografica[i].Z;
                        n = i;
                    }
                }
                // A strict comparison means the first point found at the lowest Z wins a tie.
                P = new Geometry.Point3D(Lista_Punti_SupTopografica[n].X, Lista_Punti_SupTopografica[n].Y, valoreZ);
            }
            return P;
        }

        public static void AggiornaPosizioneGriglia()
        {
            // The plane is horizontal, spanned by the X and Y axes, and passes through the lowest
            // surface point, so the grid sits at the base of the terrain.
            Geometry.Plane Piano = new Geometry.Plane(CalcoloPuntoPiuBasso(), Geometry.Vector3D.AxisX, Geometry.Vector3D.AxisY);
            Form_GM3D.model.ActiveViewport.Grid.Plane = Piano;
        }

        public static List<Geometry.Point3D> CalcoloPuntiBordoSuperficie(List<Geometry.Point3D> Lista_Punti_Superficie)
        {
            List<Geometry.Point3D> Lista_PuntiBordoOrdinati = new List<Geometry.Point3D>();
            List<Geometry.Point3D> ListaPuntiDaControllare = new List<Geometry.Point3D>();
            List<Geometry.Point2D> Lista_XYPoint = new List<Geometry.Point2D>();
            for (int i = 0; i < Lista_Punti_Superficie.Count; i++)
            {
                Lista_XYPoint.Add(new Geometry.Point2D(Lista_Punti_Superficie[i].X, Lista_Punti_Superficie[i].Y));
            }
            List<Geometry.Point2D> ListaPuntiBordo2D = new List<Geometry.Point2D>();
            // The hull is computed on the XY projection, so height does not affect which points
            // form the boundary.
            ListaPuntiBordo2D = ClassLibrary_Stratigrafia3D.Class_ConvexHull.GetConvexHull(Lista_XYPoint);
            ListaPuntiBordo2D = ListaPuntiBordo2D.Distinct().ToList();
            for (int i = 0; i < ListaPuntiBordo2D.Count; i++)
            {
                for (int j = 0; j < Lista_Punti_Superficie.Count; j++)
                {
                    // Each hull vertex is mapped back to every 3D point with exactly the same X
                    // and Y. Points stacked at one XY are all added, in hull order.
                    if (Lista_Punti_Superficie[j].X == ListaPuntiBordo2D[i].X && Lista_Punti_Superficie[j].Y == ListaPuntiBordo2D[i].Y)
                    {
                        Lista_PuntiBordoOrdinati.Add(Lista_Punti_Superficie[j]);
                    }
                }

            }
            List<Geometry.Point3D> ListaPuntidaRitornare = Lista_PuntiBordoOrdinati.Distinct(Program.point3Dcomparer).ToList();
            // The first point is appended again to close the ring, so a ring of n distinct points
            // has n + 1 entries. An empty hull makes the [0] index throw
            // ArgumentOutOfRangeException.
            ListaPuntidaRitornare.Add(ListaPuntidaRitornare[0]);
            return ListaPuntidaRitornare;
        }

        public static List<Geometry.Point3D> RicalcolaPuntiBordo(List<Geometry.Point3D> Lista_PuntiBordo, List<Geometry.Point3D> Lista_Punti_Superficie)
        {
            List<Geometry.Point3D> ListaPuntiBordoRicalcolata = new List<Geometry.Point3D>();
            // Each pair of consecutive ring points is one edge. With a closed ring from
            // CalcoloPuntiBordoSuperficie the last pair returns to the start.
            for (int i = 0; i < Lista_PuntiBordo.Count - 1; i++)
            {
                Geometry.Point3D P1 = Lista_PuntiBordo[i];
                Geometry.Point3D P2 = Lista_PuntiBordo[i + 1];
                // The third point lies straight above P1, so the plane through P1, P2 and P3 is
                // vertical and contains the edge. The offset only has to be nonzero; if P1 and P2
                // share X and Y the three points are collinear.
                Geometry.Point3D P3 = new Geometry.Point3D(P1.X, P1.Y, P1.Z + 12.3456);
                Geometry.Plane P = new Geometry.Plane(P1, P2, P3);
                // Controllo le distanze del piano dai punti di ogni sondaggio
                for (int j = 0; j < Lista_Punti_Superficie.Count; j++)
                {
                    double DistDaPiano = Math.Abs(P.DistanceTo(Lista_Punti_Superficie[j]));
                    // The plane is unbounded, so a point within 0.05 of the edge's line counts
                    // even beyond the segment. Example: edge (0,0,5) to (10,0,7) gives the plane y
                    // = 0, and both (4, 0.03, 6) and (20, 0.01, 3) are kept.
                    if (DistDaPiano < 0.05)
                    {
                        ListaPuntiBordoRicalcolata.Add(Lista_Punti_Superficie[j]);
                    }
                }
            }
            // Points near two edges, such as corners, are collected twice, and Distinct keeps one
            // copy.
            ListaPuntiBordoRicalcolata = ListaPuntiBordoRicalcolata.Distinct().ToList();
            return ListaPuntiBordoRicalcolata;
        }

        public static List<Geometry.Point3D> CalcoloSuperficieSondaggio(List<Geometry.Point3D> Lista_Superficie_Superiore, List<Geometry.Point3D> Lista_PuntiDiBaseSondaggi, Strato strato, bool UltimoStrato)
        // devo ricavarmi i punti superiore che compongono la superficie dello strato, in particolare quella inferiore, proiettarla per z a false. capire quale punto gli corrisponde / è il più vicino
        // sottrarre a quest'ultimo il valore di z del punto inferiore dello strato, e crearci la superfice.
        // questo è il metodo che deve essere invocato ogniqualvolta si crei un nuovo strato. il ciclo, credo, sia da definire all'esterno, per comodità.
        {
            List<Geometry.Point3D> ListaSuperficieInferiore = new List<Geometry.Point3D>();
            for (int i = 0; i < Lista_Superficie_Superiore.Count; i++)
            {
                double distanzaMinima = double.MaxValue;// li setto così perciò mi lascio la libertà di ottenere un risultato
                int iMin = 0;
                double Z_MeshInferioreStrato = 0;
                // The nearest base point is found by full 3D distance. Its index then selects the
                // thickness in strato.Lista_AltezzaSondaggio, so that list must be index-aligned
                // with Lista_PuntiDiBaseSondaggi. With an empty base list iMin stays 0.
                for (int n = 0; n < Lista_PuntiDiBaseSondaggi.Count; n++)
                {
                    double distanzaPunti = Lista_Superficie_Superiore[i].DistanceTo(Lista_PuntiDiBaseSondaggi[n]);
                    if (distanzaPunti < distanzaMinima)
                    {
                        distanzaMinima = distanzaPunti;
                        iMin = n;
                    }
                }
                // Each lower point drops straight down by the matched thickness. Example: upper
                // (5,5,100) nearest to base index 2, with thickness 3.5 there, gives (5,5,96.5).
                Z_MeshInferioreStrato = Lista_Superficie_Superiore[i].Z - strato.Lista_AltezzaSondaggio[iMin];
                ListaSuperficieInferiore.Add(new Geometry.Point3D(Lista_Superficie_Superiore[i].X, Lista_Superficie_Superiore[i].Y, Z_MeshInferioreStrato));
            }
            // For the last layer, when flattening is switched on, every lower point is set to the
            // single lowest Z, so the bottom of the model is flat.
            if (UltimoStrato && UniformaSuperficieInferioreModello3D)// serve per uniformare le quote...
            {
                double A = Coordinata_Z_MinInferioreSuperficie(ListaSuperficieInferiore);
                for (int i = 0; i < ListaSuperficieInferiore.Count; i++)
                {
                    // Add goes into the list object the caller passed in, so the caller sees these
                    // new points. The reassignments below change only the local reference.
                    Lista_PuntiDiBaseSondaggi.Add(new Geometry.Point3D(ListaSuperficieInferiore[i].X, ListaSuperficieInferiore[i].Y, A));
                    U.Replace_ListPoint3D(Lista_PuntiDiBaseSondaggi, i, new Geometry.Point3D(ListaSuperficieInferiore[i].X, ListaSuperficieInferiore[i].Y, A));
                }
                // When flattened, the result is cut down to the hull ring of the base points,
                // closed with the first point repeated.
                Lista_PuntiDiBaseSondaggi = CalcoloPuntiBordoSuperficie(Lista_PuntiDiBaseSondaggi);
            }
            else
            {
                for (int i = 0; i < ListaSuperficieInferiore.Count; i++)
                {
                    // Without flattening, every derived lower point is appended after the existing
                    // base points.
                    Lista_PuntiDiBaseSondaggi.Add(ListaSuperficieInferiore[i]);
                }
            }
            // The closing repeat of a ring is folded only if point3Dcomparer treats it as equal to
            // the first point.
            Lista_PuntiDiBaseSondaggi = Lista_PuntiDiBaseSondaggi.Distinct(Program.point3Dcomparer).ToList();
            return Lista_PuntiDiBaseSondaggi;
        }

        public static double Coordinata_Z_MinInferioreSuperficie(List<Geometry.Point3D> Lista)
        {
            // The sentinel is returned unchanged for an empty list, so callers get a very high Z
            // rather than an error.
            double cMin = 9999999999999;
            for (int i = 0; i < Lista.Count; i++)
            {
                if (Lista[i].Z < cMin)
                    cMin = Lista[i].Z;
            }
            return cMin;
        }

    }
}
