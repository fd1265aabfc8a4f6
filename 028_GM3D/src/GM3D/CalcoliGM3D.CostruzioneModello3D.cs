/*
 * Builds the layered 3D subsoil model from the topographic points and the boreholes (Sondaggi),
 * and controls which of its layers are shown. CostruisciModello_3D clears the old strata and
 * redraws boreholes, surface points and water table. CreaStrati3D then creates one Strato for each
 * layer index, up to the largest layer count of any borehole. The main loop walks these strata
 * from top to bottom. Each stratum's upper surface is the previous stratum's lower surface, or the
 * topographic points for the first one. Its surfaces are triangulated, and side faces from
 * DisegnoSupLaterale_Region close it into one mesh on its own layer. State is shared through
 * static lists (Lista_Strato, Lista_Nomi_LayerStrati), the tree node Nodo_Strati, the StratiCreati
 * flag and the form's progress bar.
 */
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Rebuilds the model only when there is at least one topographic point and one borehole.
        /// Every path that does not return early ends in Mostra3D_2. With no boreholes at all, it
        /// also clears the strata and disables the commands that need a built model.
        /// </summary>
        public static void CostruisciModello_3D()
        {
            if (Lista_Punti_SupTopografica.Count > 0 && Lista_Sondaggi.Count > 0)
            {
                Form_GM3D.progressBar.Minimum = 0;
                Form_GM3D.progressBar.Value = 0;
                // This copy of the topographic points is used twice: to compute the first
                // stratum's upper boundary, and as the first upper surface.
                List<Point3D> Lista_PuntiBordo_Superiore = new List<Point3D>();
                Lista_PuntiBordo_Superiore.AddRange(Lista_Punti_SupTopografica);

                CancellaStrati3D();
               
                MostraSondaggi();
                DisegnaOggettoPuntoSuperficie3D();
                DisegnaSuperficieFalda();
                Form_GM3D.VisualizzaStratoSezioneTSMI.Enabled = false;


               
                // Triangulation needs at least three points, so with fewer the strata are not
                // built and control falls through to the code after the if.
                if (Lista_PuntiBordo_Superiore.Count >= 3)
                {
                    // The topographic mesh is only regenerated when one already exists. Its colour
                    // is taken from the first layer of the first borehole.
                    if (mesh_Sup_Topografica != null)
                    {
                        Form_GM3D.model.Entities.Remove(mesh_Sup_Topografica);
                        mesh_Sup_Topografica = devDept.Geometry.Utility.Triangulate(Lista_PuntiBordo_Superiore, devDept.Eyeshot.Entities.Mesh.natureType.ColorSmooth);
                        Colore_Sup_Topografica = Lista_Sondaggi[0].List_ColoreStrato[0];
                    }
                    // Adding the node only when it is missing keeps a single strata node in the
                    // tree across rebuilds.
                    if (!Form_GM3D.treeView.Nodes.Contains(Nodo_Strati))
                    {
                        Form_GM3D.treeView.Nodes.Add(Nodo_Strati);
                    }
                    // CreaStrati3D appends to Lista_Strato and Lista_Nomi_LayerStrati in the same
                    // step. The loop below relies on this, because it pairs Lista_Strato[i] with
                    // Lista_Nomi_LayerStrati[i].
                    CreaStrati3D();

                    // Running upper surface: it holds the topographic points for stratum 0, and
                    // afterwards the lower surface of the stratum just built.
                    List<Point3D> Lista_PuntiSuperficie_Superiore = new List<Point3D>();
                    Nodo_Strati.Nodes.Clear();
                    Form_GM3D.progressBar.Maximum = Lista_Strato.Count;
                    for (int i = 0; i < Lista_Strato.Count; i++)
                    {
                        Strato strato = Lista_Strato[i];
                        // The first stratum takes its upper boundary from the topography. Each
                        // later one copies the previous stratum's lower boundary, which
                        // OrdinaPuntiDeiBordi has already rotated and rounded.
                        if (i == 0)
                        {
                            strato.Lista_BordoSuperiore.Clear();
                            strato.Lista_BordoSuperiore.AddRange(CalcoloPuntiBordoSuperficie(Lista_PuntiBordo_Superiore));
                            Lista_PuntiSuperficie_Superiore.Clear();
                            Lista_PuntiSuperficie_Superiore.AddRange(Lista_PuntiBordo_Superiore);
                        }
                        else
                        {
                            strato.Lista_BordoSuperiore.Clear();
                            strato.Lista_BordoSuperiore.AddRange(Lista_Strato[i - 1].Lista_BordoInferiore);
                        }
                        // The flag tells CalcoloSuperficieSondaggio that this is the deepest
                        // stratum.
                        bool ultimoStrato = false;
                        if (i == Lista_Strato.Count - 1)
                        {
                            ultimoStrato = true;
                        }
                        // Replaces the borehole base points gathered by CreaStrati3D with the
                        // computed lower surface. That surface is built from the current upper
                        // surface and the stratum.
                        strato.Lista_SuperficieInferiore = CalcoloSuperficieSondaggio(Lista_PuntiSuperficie_Superiore, strato.Lista_SuperficieInferiore, strato, ultimoStrato);
                        // Duplicate points are removed with Program.point3Dcomparer before
                        // triangulation, for both surfaces.
                        strato.Lista_SuperficieInferiore = strato.Lista_SuperficieInferiore.Distinct(Program.point3Dcomparer).ToList();
                        strato.Lista_SuperficieSuperiore = Lista_PuntiSuperficie_Superiore.Distinct(Program.point3Dcomparer).ToList();
                        strato.mesh_sup = devDept.Geometry.Utility.Triangulate(strato.Lista_SuperficieSuperiore, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth);
                        strato.mesh_inf = devDept.Geometry.Utility.Triangulate(strato.Lista_SuperficieInferiore, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth);
                        // mesh_strato3D starts as its own triangulation of the lower surface,
                        // separate from mesh_inf. The upper mesh is merged in next, and the side
                        // faces later, to form a closed body.
                        strato.mesh_strato3D = devDept.Geometry.Utility.Triangulate(strato.Lista_SuperficieInferiore, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth);
                        strato.mesh_strato3D.MergeWith(strato.mesh_sup, true, true);
                        strato.Lista_BordoInferiore.Clear();
                        // The new lower boundary becomes the next stratum's upper boundary at the
                        // next iteration.
                        strato.Lista_BordoInferiore = CalcoloPuntiBordoSuperficie(strato.Lista_SuperficieInferiore);

                        // Rotates the lower boundary so its first point lies under the first upper
                        // boundary point. DisegnoSupLaterale_Region pairs the two lists by index,
                        // so this alignment is needed.
                        OrdinaPuntiDeiBordi(strato);
                       
                        DisegnoSupLaterale_Region(strato.Lista_BordoSuperiore, strato.Lista_BordoInferiore, strato.mesh_strato3D, strato);
                        // A material named "Nessuno" is treated like no material, and no texture
                        // is applied.
                        if (strato.NomeMaterialeStrato != null && strato.NomeMaterialeStrato != "Nessuno")
                        {
                            strato.mesh_strato3D.ApplyMaterial(strato.NomeMaterialeStrato, devDept.Geometry.textureMappingType.Cylindrical, 1, 1);
                        }
                        // Each stratum mesh goes on its own layer, named in CreaStrati3D, with the
                        // stratum colour.
                        Strati3D.Add(strato.mesh_strato3D, Lista_Nomi_LayerStrati[i], strato.ColoreStrato);

                        // Advances the running surface so the next stratum starts where this one
                        // ends.
                        Lista_PuntiSuperficie_Superiore.Clear();
                       
                        Lista_PuntiSuperficie_Superiore.AddRange(strato.Lista_SuperficieInferiore);
                        // Display names are numbered from 1. For example, i = 0 gives StringStrato
                        // followed by " 1".
                        strato.NomeStrato = StringStrato + " " + ((i + 1).ToString());
                        Nodo_Strati.Nodes.Add(Nodo_Strati_txt, strato.NomeStrato, 22, 23);
                        Nodo_Strati.ExpandAll();

                        // Sections are cleared at every iteration, so none survive a rebuild.
                        CancellaSezioni();
                        
                        Form_GM3D.progressBar.Value = i;
                    }
                    // The loop only reaches Maximum - 1, so the bar is set to full here.
                    Form_GM3D.progressBar.Value = Form_GM3D.progressBar.Maximum;
                    // Success path: marks the strata as created, redraws, resets the bar and
                    // returns, so the code below is skipped.
                    if (Lista_Strato.Count > 0)
                    {
                        StratiCreati = true;

                        Mostra3D_2();
                        Form_GM3D.progressBar.Value = 0;
                        return;
                    }
                }
            }

            // Reached when the first checks fail, when there are fewer than three topographic
            // points, or when no stratum was created.
            if (Lista_Sondaggi.Count == 0)
            {
                StratiCreati = false;
                CancellaStrati3D();
                DisabilitaComandi_Modello3DCreato();
            }

            Mostra3D_2();
        }

        /// <summary>
        /// Rotates Lista_BordoInferiore so it begins at the point whose X and Y exactly equal those
        /// of Lista_BordoSuperiore[0]. For example, lower [A,B,C,D] with C under the first upper
        /// point becomes [C,D,A,B]. Lista_BordoSuperiore must not be empty. If no point matches,
        /// the list is left unchanged and unrounded.
        /// </summary>
        public static void OrdinaPuntiDeiBordi(Strato strato)
        {
            Point3D puntoBordoSup = strato.Lista_BordoSuperiore[0];

            int indice = -1; // Variabile per memorizzare l'indice del punto corrispondente

            for (int j = 0; j < strato.Lista_BordoInferiore.Count; j++)
            {
                // The comparison is exact, with no tolerance, so a lower point offset by any
                // amount in X or Y will not match.
                if (strato.Lista_BordoInferiore[j].X == puntoBordoSup.X &&
                    strato.Lista_BordoInferiore[j].Y == puntoBordoSup.Y)
                {
                    indice = j; // Salva l'indice
                    break; // Uscita dal ciclo una volta trovato il punto
                }
            }

            if (indice == -1)
            {
                // Punto non trovato
                return;
            }
            // Creazione di una nuova lista per i punti ordinati
            List<Point3D> puntiOrdinati = new List<Point3D>();

            // Aggiungi i punti dalla lista originale a partire dall'indice fino alla fine
            for (int j = indice; j < strato.Lista_BordoInferiore.Count; j++)
            {
                puntiOrdinati.Add(strato.Lista_BordoInferiore[j]);
            }

            // Aggiungi i punti dalla lista originale dall'inizio fino all'indice (esclusivo)
            for (int j = 0; j < indice; j++)
            {
                puntiOrdinati.Add(strato.Lista_BordoInferiore[j]);
            }
            strato.Lista_BordoInferiore.Clear();
            // Copia i punti ordinati di nuovo nella lista originale
            for (int j = 0; j < puntiOrdinati.Count; j++)
            {
                // Each coordinate is rounded to two decimals with banker's rounding. For example,
                // 2.125 becomes 2.12 and 2.135 becomes 2.14.
                strato.Lista_BordoInferiore.Add(new Point3D(Math.Round(puntiOrdinati[j].X, 2, MidpointRounding.ToEven), Math.Round(puntiOrdinati[j].Y, 2, MidpointRounding.ToEven), Math.Round(puntiOrdinati[j].Z, 2, MidpointRounding.ToEven)));
            }
            // Distinct here uses Point3D's own equality, so points that became equal after
            // rounding are merged.
            strato.Lista_BordoInferiore = strato.Lista_BordoInferiore.Distinct().ToList();
        }

        /// <summary>
        /// Returns a two-element array: the largest NumeroStrati among the boreholes, and the index
        /// of the first borehole that has it. A later borehole with the same count does not replace
        /// it because the test is strict. An empty list gives [0, 0].
        /// </summary>
        public static int[] NumeroMassimoStratiNeiSondaggi()
        {
            int numeroMassimoStrati = 0;
            int indiceSondaggio = 0;
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                Sondaggio sondaggio = Lista_Sondaggi[i];
                if (sondaggio.NumeroStrati > numeroMassimoStrati)
                {
                    numeroMassimoStrati = sondaggio.NumeroStrati;
                    indiceSondaggio = i;
                }
            }
            int[] array = new int[2];
            array[0] = numeroMassimoStrati;
            array[1] = indiceSondaggio;
            return array;
        }

        /// <summary>
        /// Creates one Strato for each layer index k, from 0 to the maximum layer count. It adds
        /// the k-th base point of every borehole that has at least k+1 layers, so deeper strata may
        /// have fewer points. Type, colour and material are overwritten by each such borehole, so
        /// the last one wins.
        /// </summary>
        private static void CreaStrati3D()
        {
            int numeroGiustoStrati = NumeroMassimoStratiNeiSondaggi()[0];
            for (int numeroPuntiSondaggio = 0; numeroPuntiSondaggio < numeroGiustoStrati; numeroPuntiSondaggio++)
            {
                Strato strato = new Strato();
                Lista_Strato.Add(strato);
                strato.Lista_AltezzaSondaggio.Clear();
                // The layer name is the constant prefix plus the 1-based index. It is registered
                // both in the list and in the model's layers.
                string layerStrato = Costanti.Layer_Strati_3D + " " + (numeroPuntiSondaggio + 1).ToString();
                Lista_Nomi_LayerStrati.Add(layerStrato);
                  Form_GM3D.model.Layers.Add(layerStrato);

                for (int indiceSondaggio = 0; indiceSondaggio < Lista_Sondaggi.Count; indiceSondaggio++)
                {
                    Sondaggio sondaggio = Lista_Sondaggi[indiceSondaggio];
                    if (numeroPuntiSondaggio <= sondaggio.NumeroStrati - 1)
                    {
                        strato.TipoStrato = sondaggio.List_TipoStrato[numeroPuntiSondaggio];
                        strato.Lista_SuperficieInferiore.Add(sondaggio.Lista_PuntiDiBase[numeroPuntiSondaggio]);
                        strato.ColoreStrato = sondaggio.List_ColoreStrato[numeroPuntiSondaggio];

                        // Material name and material are read only when the borehole has a
                        // material list. Otherwise the values from an earlier borehole are kept.
                        if(sondaggio.List_Nomi_MaterialeStrato.Count > 0)
                        {
                            strato.NomeMaterialeStrato = sondaggio.List_Nomi_MaterialeStrato[numeroPuntiSondaggio];
                            strato.MaterialeStrato = sondaggio.List_MaterialeStrato[numeroPuntiSondaggio];
                        }

                        // Thickness is the difference between successive depths, or the depth
                        // itself for the first layer. For example, depths 2 and 5 give thicknesses
                        // 2 and 3. The absolute value is stored, so the sign of the depths does
                        // not matter.
                        double altezza = 0;
                        if (numeroPuntiSondaggio == 0)
                        {
                            altezza = sondaggio.List_ProfonditaStrato[numeroPuntiSondaggio];
                        }
                        else
                        {
                            altezza = sondaggio.List_ProfonditaStrato[numeroPuntiSondaggio] - sondaggio.List_ProfonditaStrato[numeroPuntiSondaggio - 1];
                        }
                        strato.Lista_AltezzaSondaggio.Add(Math.Abs(altezza));
                    }
                }
                AssegnaParametriStratoDaSondaggio(strato);
            }
        }

        /// <summary>
        /// Copies soil parameters into the stratum from the first layer of each borehole whose type
        /// matches TipoStrato. The break only leaves the inner loop, so later boreholes overwrite
        /// earlier ones. A parameter is taken only when its list is long enough to hold index j,
        /// and is otherwise left as it was.
        /// </summary>
        public static void AssegnaParametriStratoDaSondaggio(Strato strato)
        {
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                for (int j = 0; j < Lista_Sondaggi[i].List_TipoStrato.Count; j++)
                {
                    if (Lista_Sondaggi[i].List_TipoStrato[j] == strato.TipoStrato)
                    {
                        if (Lista_Sondaggi[i].List_gammaterreno.Count > j)
                        {
                            strato.gammaterreno = Lista_Sondaggi[i].List_gammaterreno[j];
                        }
                        if (Lista_Sondaggi[i].List_gammaterrenosaturo.Count > j)
                        {
                            strato.gammaterrenosaturo = Lista_Sondaggi[i].List_gammaterrenosaturo[j];
                        }
                        if (Lista_Sondaggi[i].List_Phiprimo.Count > j)
                        {
                            strato.Phiprimo = Lista_Sondaggi[i].List_Phiprimo[j];
                        }
                        if (Lista_Sondaggi[i].List_Cprimo.Count > j)
                        {
                            strato.Cprimo = Lista_Sondaggi[i].List_Cprimo[j];
                        }
                        if (Lista_Sondaggi[i].List_CoesioneNonDrenata.Count > j)
                        {
                            strato.CoesioneNonDrenata = Lista_Sondaggi[i].List_CoesioneNonDrenata[j];
                        }
                        if (Lista_Sondaggi[i].List_nu.Count > j)
                        {
                            strato.nu = Lista_Sondaggi[i].List_nu[j];
                        }
                        if (Lista_Sondaggi[i].List_ModuloElastico.Count > j)
                        {
                            strato.ModuloElastico = Lista_Sondaggi[i].List_ModuloElastico[j];
                        }
                        if (Lista_Sondaggi[i].List_ModuloEdometrico.Count > j)
                        {
                            strato.ModuloEdometrico = Lista_Sondaggi[i].List_ModuloEdometrico[j];
                        }
                        if (Lista_Sondaggi[i].List_Vs.Count > j)
                        {
                            strato.Vs = Lista_Sondaggi[i].List_Vs[j];
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Closes the stratum with side faces, one quadrilateral region per boundary index, and
        /// merges them into m. The parameters are reassigned to new lists, so the caller's lists
        /// are not changed. Both lists must be non-empty. Lista_PuntiBordo_Inf must have at least
        /// as many points as Lista_PuntiBordo_Sup, because it is indexed with the upper list's
        /// indices.
        /// </summary>
        public static void DisegnoSupLaterale_Region(List<Point3D> Lista_PuntiBordo_Sup,
                                                     List<Point3D> Lista_PuntiBordo_Inf,
                                                     Mesh m, Strato strato)
        {

            Lista_PuntiBordo_Sup = Lista_PuntiBordo_Sup.Distinct(Program.point3Dcomparer).ToList();
            Lista_PuntiBordo_Sup.Add(Lista_PuntiBordo_Sup[0]);

            Lista_PuntiBordo_Inf = Lista_PuntiBordo_Inf.Distinct(Program.point3Dcomparer).ToList();
            Lista_PuntiBordo_Inf.Add(Lista_PuntiBordo_Inf[0]);

            Lista_PuntiBordo_Sup.RemoveAt(Lista_PuntiBordo_Sup.Count - 1);
            Lista_PuntiBordo_Inf.RemoveAt(Lista_PuntiBordo_Inf.Count - 1);


            // Among neighbouring points closer than 0.01 in both X and Y, only the higher Z is
            // kept, and the later one on a tie. For example, (5,5,10) followed by (5,5,12) keeps
            // (5,5,12). After a removal, j-- rechecks the same position against its new neighbour.
            // Index 0 is never compared.
            for (int j = 1; j < Lista_PuntiBordo_Sup.Count - 1; j++)
            {
                if (Math.Abs(Lista_PuntiBordo_Sup[j].X - Lista_PuntiBordo_Sup[j + 1].X) < 0.01 &&
                     Math.Abs(Lista_PuntiBordo_Sup[j].Y - Lista_PuntiBordo_Sup[j + 1].Y) < 0.01)
                {
                    if (Lista_PuntiBordo_Sup[j].Z <= Lista_PuntiBordo_Sup[j + 1].Z)
                    {
                        Lista_PuntiBordo_Sup.RemoveAt(j);
                    }
                    else
                    {
                        Lista_PuntiBordo_Sup.RemoveAt(j + 1);
                    }
                    j--;
                }
            }


            // Same vertical de-duplication for the lower boundary, so both lists shrink in the
            // same way where the edge is vertical.
            for (int j = 1; j < Lista_PuntiBordo_Inf.Count - 1; j++)
            {
                if (Math.Abs(Lista_PuntiBordo_Inf[j].X - Lista_PuntiBordo_Inf[j + 1].X) < 0.01 &&
                     Math.Abs(Lista_PuntiBordo_Inf[j].Y - Lista_PuntiBordo_Inf[j + 1].Y) < 0.01)
                {
                    if (Lista_PuntiBordo_Inf[j].Z <= Lista_PuntiBordo_Inf[j + 1].Z)
                    {
                        Lista_PuntiBordo_Inf.RemoveAt(j);
                    }
                    else
                    {
                        Lista_PuntiBordo_Inf.RemoveAt(j + 1);
                    }
                    j--;
                }
            }
            
          
            // Each face is the loop Inf[i] → Sup[i] → Sup[i+1] → Inf[i+1] → back to Inf[i]. The
            // last index wraps to index 0 and closes the ring of faces.
            for (int i = 0; i < Lista_PuntiBordo_Sup.Count; i++)
            {
                List<devDept.Eyeshot.Entities.Line> Linee = new List<devDept.Eyeshot.Entities.Line>();
                if (i < Lista_PuntiBordo_Sup.Count - 1)
                {
                    devDept.Eyeshot.Entities.Line l1 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Inf[i].X, Lista_PuntiBordo_Inf[i].Y, Lista_PuntiBordo_Inf[i].Z, Lista_PuntiBordo_Sup[i].X, Lista_PuntiBordo_Sup[i].Y, Lista_PuntiBordo_Sup[i].Z);
                    Linee.Add(l1);
                    devDept.Eyeshot.Entities.Line l2 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Sup[i].X, Lista_PuntiBordo_Sup[i].Y, Lista_PuntiBordo_Sup[i].Z, Lista_PuntiBordo_Sup[i + 1].X, Lista_PuntiBordo_Sup[i + 1].Y, Lista_PuntiBordo_Sup[i + 1].Z);

                    if (l2 != Linee.Last())
                    {
                        Linee.Add(l2);
                    }

                    devDept.Eyeshot.Entities.Line l3 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Sup[i + 1].X, Lista_PuntiBordo_Sup[i + 1].Y, Lista_PuntiBordo_Sup[i + 1].Z, Lista_PuntiBordo_Inf[i + 1].X, Lista_PuntiBordo_Inf[i + 1].Y, Lista_PuntiBordo_Inf[i + 1].Z);
                    if (l3 != Linee.Last())
                    {
                        Linee.Add(l3);
                    }

                    devDept.Eyeshot.Entities.Line l4 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Inf[i + 1].X, Lista_PuntiBordo_Inf[i + 1].Y, Lista_PuntiBordo_Inf[i + 1].Z, Lista_PuntiBordo_Inf[i].X, Lista_PuntiBordo_Inf[i].Y, Lista_PuntiBordo_Inf[i].Z);
                    if (l4 != Linee.Last())
                    {
                        Linee.Add(l4);
                    }
                }
                else
                {
                    devDept.Eyeshot.Entities.Line l1 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Inf[i].X, Lista_PuntiBordo_Inf[i].Y, Lista_PuntiBordo_Inf[i].Z, Lista_PuntiBordo_Sup[i].X, Lista_PuntiBordo_Sup[i].Y, Lista_PuntiBordo_Sup[i].Z);
                    Linee.Add(l1);
                    devDept.Eyeshot.Entities.Line l2 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Sup[i].X, Lista_PuntiBordo_Sup[i].Y, Lista_PuntiBordo_Sup[i].Z, Lista_PuntiBordo_Sup[0].X, Lista_PuntiBordo_Sup[0].Y, Lista_PuntiBordo_Sup[0].Z);

                    if (l2 != Linee.Last())
                    {
                        Linee.Add(l2);
                    }

                    devDept.Eyeshot.Entities.Line l3 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Sup[0].X, Lista_PuntiBordo_Sup[0].Y, Lista_PuntiBordo_Sup[0].Z, Lista_PuntiBordo_Inf[0].X, Lista_PuntiBordo_Inf[0].Y, Lista_PuntiBordo_Inf[0].Z);
                    if (l3 != Linee.Last())
                    {
                        Linee.Add(l3);
                    }

                    devDept.Eyeshot.Entities.Line l4 = new devDept.Eyeshot.Entities.Line(Lista_PuntiBordo_Inf[0].X, Lista_PuntiBordo_Inf[0].Y, Lista_PuntiBordo_Inf[0].Z, Lista_PuntiBordo_Inf[i].X, Lista_PuntiBordo_Inf[i].Y, Lista_PuntiBordo_Inf[i].Z);
                    if (l4 != Linee.Last())
                    {
                        Linee.Add(l4);
                    }
                }
                // The four lines form a closed composite curve. The curve is made into a planar
                // Region and meshed, and its lines are also kept in the stratum for later use.
                devDept.Eyeshot.Entities.CompositeCurve Co1 = new devDept.Eyeshot.Entities.CompositeCurve(Linee);

                strato.Lista_LineeContornoFacceLaterali.Add(Linee);
                devDept.Eyeshot.Entities.Mesh mesh = new devDept.Eyeshot.Entities.Region(Co1).ConvertToMesh(0, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth);
                m.MergeWith(mesh, true, true);
            }
        }

        /// <summary>
        /// Densifies a polyline in place. Between each pair of consecutive points it inserts seven
        /// points, at 1/16, 1/8, 1/4, 1/2, 3/4, 7/8 and 15/16 of the segment. For example, from x=0
        /// to x=16 it gives 0,1,2,4,8,12,14,15,16. A list of n points becomes 8(n-1)+1 points, and
        /// a one-point list ends up empty.
        /// </summary>
        public static void AumentaPuntiBordo(List<Point3D> Lista_PuntiBordo)
        {
            List<Point3D> Lista_Nuovi_PuntiBordo = new List<Point3D>();

            for (int i = 1; i < Lista_PuntiBordo.Count; i++)
            {
                // The points toward the start come from halving repeatedly toward point i-1. The
                // points toward the end come from halving toward point i.
                Point3D mid1 = Point3D.MidPoint(Lista_PuntiBordo[i - 1], Lista_PuntiBordo[i]);
                Point3D mid2 = Point3D.MidPoint(Lista_PuntiBordo[i - 1], mid1);
                Point3D mid3 = Point3D.MidPoint(Lista_PuntiBordo[i - 1], mid2);
                Point3D mid4 = Point3D.MidPoint(Lista_PuntiBordo[i - 1], mid3);

                Point3D mid5 = Point3D.MidPoint(mid1, Lista_PuntiBordo[i]);
                Point3D mid6 = Point3D.MidPoint(mid5, Lista_PuntiBordo[i]);
                Point3D mid7 = Point3D.MidPoint(mid6, Lista_PuntiBordo[i]);

                // The start point is added only once, for the first segment. Every later segment
                // begins at the previous segment's end point, which is already in the list.
                if (i == 1)
                {
                    Lista_Nuovi_PuntiBordo.Add(Lista_PuntiBordo[i - 1]);
                }
                Lista_Nuovi_PuntiBordo.Add(mid4);
                Lista_Nuovi_PuntiBordo.Add(mid3);
                Lista_Nuovi_PuntiBordo.Add(mid2);
                Lista_Nuovi_PuntiBordo.Add(mid1);
                Lista_Nuovi_PuntiBordo.Add(mid5);
                Lista_Nuovi_PuntiBordo.Add(mid6);
                Lista_Nuovi_PuntiBordo.Add(mid7);
                Lista_Nuovi_PuntiBordo.Add(Lista_PuntiBordo[i]);
            }

            // Clear and AddRange write the result into the caller's list object.
            Lista_PuntiBordo.Clear();
            Lista_PuntiBordo.AddRange(Lista_Nuovi_PuntiBordo);
            Lista_PuntiBordo = Lista_PuntiBordo.Distinct().ToList();
        }

        /// <summary>
        /// Builds one side face as a single polygon and merges its mesh into m. The polygon is the
        /// upper boundary followed by the reversed lower boundary, then densified by
        /// AumentaPuntiBordo. With two or fewer distinct points nothing is drawn.
        /// </summary>
        public static void DisegnoSupLaterale_Region_Manuale(List<Point3D> Lista_PuntiBordo_Sup,
                                                             List<Point3D> Lista_PuntiBordo_Inf,
                                                             Mesh m, Strato strato)
        {

            List<Point3D> listaTotale_Punti_Sup = new List<Point3D>();
            List<Point3D> listaTotale_Punti_Inf = new List<Point3D>();

            listaTotale_Punti_Inf.AddRange(Lista_PuntiBordo_Inf);
            listaTotale_Punti_Inf.Reverse();
          
            listaTotale_Punti_Sup.AddRange(Lista_PuntiBordo_Sup);
            listaTotale_Punti_Sup.AddRange(listaTotale_Punti_Inf);
            listaTotale_Punti_Sup = listaTotale_Punti_Sup.Distinct().ToList();
            if (listaTotale_Punti_Sup.Count > 2)
            {
                AumentaPuntiBordo(listaTotale_Punti_Sup);
                listaTotale_Punti_Sup = listaTotale_Punti_Sup.Distinct().ToList();
                List<devDept.Eyeshot.Entities.Line> Linee = new List<devDept.Eyeshot.Entities.Line>();
                // Each consecutive pair gives one line. The extra line at the last index joins the
                // end back to the first point, so the curve is closed for Region.
                for (int i = 1; i < listaTotale_Punti_Sup.Count; i++)
                {
                    devDept.Eyeshot.Entities.Line l1 = new devDept.Eyeshot.Entities.Line(listaTotale_Punti_Sup[i - 1], listaTotale_Punti_Sup[i]);
                    Linee.Add(l1);
                    if (i == listaTotale_Punti_Sup.Count - 1)
                    {
                        l1 = new devDept.Eyeshot.Entities.Line(listaTotale_Punti_Sup[i], listaTotale_Punti_Sup[0]);
                        Linee.Add(l1);
                    }
                }
                devDept.Eyeshot.Entities.CompositeCurve Co1 = new devDept.Eyeshot.Entities.CompositeCurve(Linee);
                strato.Lista_LineeContornoFacceLaterali.Add(Linee);
                devDept.Eyeshot.Entities.Mesh mesh = new devDept.Eyeshot.Entities.Region(Co1).ConvertToMesh(0, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth);
                m.MergeWith(mesh, true, true);
            }
        }

        /// <summary>
        /// Redraws the model and re-enables the generate button only after strata were created.
        /// Layer visibility is applied in every case.
        /// </summary>
        public static void Mostra3D_2()
        {
            if (StratiCreati)
            {
                Ridisegna_3D(Form_GM3D.model);
                AbilitaBottoneGeneraModello3D();
            }
            
            AccendiLayer_Modello3D();
        }

        /// <summary>
        /// Without at least three topographic points there is no valid triangulated surface, so its
        /// mesh is removed from the scene. The topographic layer is switched off and the water
        /// table, borehole and test-plot layers are switched on.
        /// </summary>
        public static void AccendiLayer_Modello3D()
        {
            if (Lista_Punti_SupTopografica.Count < 3)
            {
                Form_GM3D.model.Entities.Remove(mesh_Sup_Topografica);
            }
            Form_GM3D.model.Layers.TurnOff(Layer_SupTopo);
            Form_GM3D.model.Layers.TurnOn(Layer_SupFalda);
            Form_GM3D.model.Layers.TurnOn(Layer_Sondaggi);
            Form_GM3D.model.Layers.TurnOn(Layer_GraficoProve);
            // Only strata and imported-model layers that exist in the model are switched on. Names
            // left in the lists whose layers are gone are skipped.
            for (int i = 0; i < Lista_Nomi_LayerStrati.Count; i++)
            {
                if (Form_GM3D.model.Layers.Contains(Lista_Nomi_LayerStrati[i]))
                {
                    Form_GM3D.model.Layers.TurnOn(Lista_Nomi_LayerStrati[i]);
                }
            }

            for (int i = 0; i < Lista_ModelliImportati.Count; i++)
            {
                for (int j = 0; j < Lista_ModelliImportati[i].Lista_LayerModello.Count; j++)
                {
                    if (Form_GM3D.model.Layers.Contains(Lista_ModelliImportati[i].Lista_LayerModello[j].Name))
                    {
                        Form_GM3D.model.Layers.TurnOn(Lista_ModelliImportati[i].Lista_LayerModello[j].Name);
                    }
                }
            }
           
            MostraLabel_Sondaggi();
            // The transparency setting is reapplied on every refresh, so it persists across
            // rebuilds.
            if (Trasparenza)
            {
                Trasparenza_ON();
            }
            else
            {
                Trasparenza_OFF();
            }
        }

        /// <summary>
        /// Hides every layer and the labels, then invalidates the viewport so the change is
        /// repainted.
        /// </summary>
        public static void Nascondi3D_2()
        {
            Form_GM3D.model.Layers.TurnAllOff();
            NascondiLabel();
            Form_GM3D.model.Invalidate();
        }
    }
}
