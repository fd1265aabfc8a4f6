/*
 * Builds, saves and removes manual cross-sections of soil layers in the Eyeshot model.
 * DisegnaSezioneStrato_Manuale takes a layer's top and bottom point lists and the corner points
 * found in two boreholes, orders them into a closed ring, meshes it through CreaMesh_DaPunti3D and
 * stores the mesh in SezioneManualeInCostruzione. SalvaSezione_MM then commits that section to
 * Lista_SezioneManuale and the tree view. EliminaModelloDopoCreazioneNuovaSezione resets layers,
 * planes and strata, then puts every saved section mesh back. RimuoviSezione_Manuale deletes the
 * section selected in the tree, removes its topography points and renumbers the remaining
 * sections, with all methods sharing the static lists, tree nodes and Form_GM3D.model.
 */
using C1.Win.Ribbon;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using DormetoBars;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
         /// <summary>
         /// Does nothing unless both surface lists of the layer hold at least two points. It reads
         /// sondaggio1_MM, sondaggio2_MM, PuntoFinale and SezioneManualeInCostruzione, and it can
         /// modify the Strato passed in by adding PuntoFinale to its surface lists.
         /// </summary>
         public static void DisegnaSezioneStrato_Manuale(Strato strato, string Nome_TextureStrato)
        {
            if (strato.Lista_SuperficieInferiore.Count >= 2 && strato.Lista_SuperficieSuperiore.Count >= 2)
            {
                // The four corners of the section: P1_x is the top and P2_x the bottom of the
                // layer at borehole x.
                Point3D P1_1 = null;
                Point3D P1_2 = null;
                Point3D P2_2 = null;
                Point3D P2_1 = null;

                // The layer's top is the borehole's head point P when it is the first layer (k ==
                // 0), otherwise the base of the layer above; its bottom is its own base point. For
                // k = 2 the top is Lista_PuntiDiBase[1] and the bottom Lista_PuntiDiBase[2]. Only
                // the first layer with the matching name is used.
                for (int k = 0; k < sondaggio1_MM.List_TipoStrato.Count; k++)
                {
                    if (strato.NomeStrato_Progettazione == sondaggio1_MM.List_NomiStratoProgettazione[k])
                    {
                        if (k == 0)
                        {
                            P1_1 = sondaggio1_MM.P;
                        }
                        else
                        {
                            P1_1 = sondaggio1_MM.Lista_PuntiDiBase[k - 1];
                        }
                        P2_1 = sondaggio1_MM.Lista_PuntiDiBase[k]; 
                        break;
                    }
                }
                

                // Same corner lookup for the second borehole, giving P1_2 and P2_2.
                for (int k = 0; k < sondaggio2_MM.List_TipoStrato.Count; k++)
                {
                    if (strato.NomeStrato_Progettazione == sondaggio2_MM.List_NomiStratoProgettazione[k])
                    {
                        if (k == 0)
                        {
                            P1_2 = sondaggio2_MM.P;
                        }
                        else
                        {
                            P1_2 = sondaggio2_MM.Lista_PuntiDiBase[k - 1];
                        }
                        P2_2 = sondaggio2_MM.Lista_PuntiDiBase[k];

                        break;
                    }
                }
                                
                // A layer absent from a borehole pinches out there: both corners collapse onto
                // PuntoFinale, which is also added to both surface lists, and Distinct keeps
                // repeated calls from adding it more than once.
                if (P1_1 == null && P2_1 == null)
                {
                    P1_1 = PuntoFinale;
                    strato.Lista_SuperficieSuperiore.Add(P1_1);
                    strato.Lista_SuperficieSuperiore = strato.Lista_SuperficieSuperiore.Distinct().ToList();

                    P2_1 = PuntoFinale;
                    strato.Lista_SuperficieInferiore.Add(P2_1);
                    strato.Lista_SuperficieInferiore = strato.Lista_SuperficieInferiore.Distinct().ToList();
                }
                if (P1_2 == null && P2_2 == null)
                {
                    P1_2 = PuntoFinale;
                    strato.Lista_SuperficieSuperiore.Add(P1_2);
                    strato.Lista_SuperficieSuperiore = strato.Lista_SuperficieSuperiore.Distinct().ToList();

                    P2_2 = PuntoFinale;
                    strato.Lista_SuperficieInferiore.Add(P2_2);
                    strato.Lista_SuperficieInferiore = strato.Lista_SuperficieInferiore.Distinct().ToList();
                }

                List<Point3D> Punti_ContornoSezione = new List<Point3D>();

                // Working copies, so removing the corners below leaves the layer's stored surfaces
                // untouched.
                List<Point3D> Punti_ContornoDivisoriaVert_1 = U.CopyListP3D(strato.Lista_SuperficieSuperiore);
                List<Point3D> Punti_ContornoDivisoriaVert_2 = U.CopyListP3D(strato.Lista_SuperficieInferiore);

                // Corners are taken out of the interior lists so each appears only once in the
                // ring; lists of two or fewer points are kept whole. First and Last below need at
                // least one point left after the removals.
                if (Punti_ContornoDivisoriaVert_1.Count > 2)
                {
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_1, P1_1);                    
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_1, P1_2);
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_1, P2_2);
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_1, P2_1);
                }

                if (Punti_ContornoDivisoriaVert_2.Count > 2)
                {
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_2, P1_1);
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_2, P1_2);
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_2, P2_2);
                    U.EliminaPunti_ListPoint3D(Punti_ContornoDivisoriaVert_2, P2_1);
                }

                //Aggiungo i punti alla lista
                Punti_ContornoSezione.Add(P1_1);
                // The top polyline is appended in whichever direction starts nearest P1_1, so the
                // ring runs P1_1, top points, P1_2 without crossing itself; if the last point is
                // closer, the list is reversed first.
                double d_1 = P1_1.DistanceTo(Punti_ContornoDivisoriaVert_1.First());
                double d_2 = P1_1.DistanceTo(Punti_ContornoDivisoriaVert_1.Last());

                if (Math.Abs(d_1) < Math.Abs(d_2))
                {
                    Punti_ContornoSezione.AddRange(Punti_ContornoDivisoriaVert_1);
                }
                else
                {
                    Point3D[] ReversedPoint = Punti_ContornoDivisoriaVert_1.ToArray();
                    Array.Reverse(ReversedPoint);
                    List<Point3D> Testlist = ReversedPoint.ToList();
                    Punti_ContornoSezione.AddRange(Testlist);            
                }
                
                // The ring order is P1_1, top, P1_2, P2_2, bottom, P2_1, and back to P1_1.
                Punti_ContornoSezione.Add(P1_2);
                Punti_ContornoSezione.Add(P2_2);

                // The bottom polyline is oriented by its distance from P1_2, the top corner at the
                // second borehole, so it continues from that borehole towards P2_1.
                double d_3 = P1_2.DistanceTo(Punti_ContornoDivisoriaVert_2.First());
                double d_4 = P1_2.DistanceTo(Punti_ContornoDivisoriaVert_2.Last());

                if (Math.Abs(d_3) < Math.Abs(d_4))
                {
                    Punti_ContornoSezione.AddRange(Punti_ContornoDivisoriaVert_2);
                }
                else
                {                    
                    Point3D[] ReversedPoint= Punti_ContornoDivisoriaVert_2.ToArray();
                    Array.Reverse(ReversedPoint);
                    List<Point3D> Testlist = ReversedPoint.ToList();
                    Punti_ContornoSezione.AddRange(Testlist);                                      
                }
                
                Punti_ContornoSezione.Add(P2_1);
                // Distinct removes repeated corners, e.g. both corners equal to PuntoFinale for a
                // pinched-out layer, before the first point is appended again to close the ring;
                // running Distinct after the append would drop the closing point.
                Punti_ContornoSezione = Punti_ContornoSezione.Distinct().ToList();
                Punti_ContornoSezione.Add(P1_1);

                #region CREA MESH DA PUNTI 3D
                // This mesh is used only when the layer has no entry yet; an existing entry gets a
                // freshly built mesh in the loop below.
                Mesh PianoFinale = CreaMesh_DaPunti3D(Punti_ContornoSezione);
                #endregion

                int indice_sezione_manuale = 0;
                bool ESistenteSezione = false;
                
                // The loop does not stop at a match, so every entry with this name is rebuilt and
                // the index of the last one is kept. The old mesh is removed from the model before
                // it is replaced.
                for (int indice = 0; indice < SezioneManualeInCostruzione.List_obj_SezioneStrato.Count; indice++)
                {
                    if (SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].NomeStrato == strato.NomeStrato_Progettazione)
                    {
                        Form_GM3D.model.Entities.Remove(SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].SezioneStrato);
                        SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].Lista_ContorniSezioniManuali.Clear();
                        SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].Lista_ContorniSezioniManuali = Punti_ContornoSezione;
                        SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].SezioneStrato = CreaMesh_DaPunti3D(Punti_ContornoSezione);
                        SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].ColoreSezioneStrato = strato.ColoreStrato;
                        SezioneManualeInCostruzione.List_obj_SezioneStrato[indice].NomeMaterialeSezioneStrato = Nome_TextureStrato;
                        ESistenteSezione = true;
                        indice_sezione_manuale = indice;
                    }
                }

                // A new entry is appended, and its index is the list count taken just before Add.
                if (!ESistenteSezione)
                {
                    SezioneSingoloStrato obj_SezioneStrato = new SezioneSingoloStrato();
                    obj_SezioneStrato.NomeStrato = strato.NomeStrato_Progettazione;
                    obj_SezioneStrato.TipoStrato = strato.TipoStrato;
                    obj_SezioneStrato.SezioneStrato = PianoFinale;
                    obj_SezioneStrato.ColoreSezioneStrato = strato.ColoreStrato;
                    obj_SezioneStrato.Lista_ContorniSezioniManuali = Punti_ContornoSezione;
                    obj_SezioneStrato.NomeMaterialeSezioneStrato = Nome_TextureStrato;
                    indice_sezione_manuale = SezioneManualeInCostruzione.List_obj_SezioneStrato.Count;
                    SezioneManualeInCostruzione.List_obj_SezioneStrato.Add(obj_SezioneStrato);
                }

                // Material is applied only when a texture name is set and differs from the
                // localized string 20025; the texture is mapped in world XY with a scale of 1 by
                // 1.
                if(SezioneManualeInCostruzione.List_obj_SezioneStrato[indice_sezione_manuale].NomeMaterialeSezioneStrato != null && 
                    SezioneManualeInCostruzione.List_obj_SezioneStrato[indice_sezione_manuale].NomeMaterialeSezioneStrato != MsgDelegater.Istance.Result(20025))
                {
                SezioneManualeInCostruzione.List_obj_SezioneStrato[indice_sezione_manuale].SezioneStrato.ApplyMaterial(SezioneManualeInCostruzione.List_obj_SezioneStrato[indice_sezione_manuale].NomeMaterialeSezioneStrato, textureMappingType.WorldXY, 1, 1);
                }

                // The mesh goes on the temporary modelling layer in the layer's colour;
                // SalvaSezione_MM later adds the saved meshes to the built-sections layer.
                Form_GM3D.model.Entities.Add(SezioneManualeInCostruzione.List_obj_SezioneStrato[indice_sezione_manuale].SezioneStrato, Layer_temp_modellazione, strato.ColoreStrato);
            }
        }

        /// <summary>
        /// Expects a closed ring whose last point equals the first, as DisegnaSezioneStrato_Manuale
        /// builds it. n points give n - 1 segments, e.g. five points with the first repeated give
        /// four sides. The segments form one CompositeCurve that bounds a planar Region, which
        /// Eyeshot triangulates into the returned mesh.
        /// </summary>
        public static Mesh CreaMesh_DaPunti3D(List<Point3D> Punti_ContornoSezione)
        {
            List<Line> Punti_Segmenti = new List<Line>();
         
            for (int i = 0; i < Punti_ContornoSezione.Count - 1; ++i)
            {                
                Point3D PuntoIniziale = Punti_ContornoSezione[i];
                Point3D PuntoFinale = Punti_ContornoSezione[i + 1];
                Line linea = new Line(PuntoIniziale, PuntoFinale); 
               Punti_Segmenti.Add(linea);
            }
            
            CompositeCurve BordoPerimetrale = new CompositeCurve(Punti_Segmenti.Cast<ICurve>());
            List<ICurve> litws_sezioneManuale = new List<ICurve>();
            litws_sezioneManuale.Add(BordoPerimetrale);
            Region r1 = new Region(litws_sezioneManuale.ToArray());
            return (Mesh)r1.ConvertToMesh();
        }
        /// <summary>
        /// When IndiceSezioneManuale_Modifica is zero or more, an existing section is being edited
        /// and only its meshes are added to the built-sections layer. Otherwise the section under
        /// construction is copied into Lista_SezioneManuale and given a tree node.
        /// </summary>
        public static void SalvaSezione_MM()
        {
            if (IndiceSezioneManuale_Modifica >= 0)
            {
                for (int i = 0; i < Lista_SezioneManuale[IndiceSezioneManuale_Modifica].List_obj_SezioneStrato.Count; i++)
                {
                    Form_GM3D.model.Entities.Add(Lista_SezioneManuale[IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].SezioneStrato,
                        Layer_SezioniCostruiteManuale, Lista_SezioneManuale[IndiceSezioneManuale_Modifica].List_obj_SezioneStrato[i].ColoreSezioneStrato);
                }
                // The cleanup redraws and then re-adds the meshes of every saved section, so the
                // model shows all of them, not only the edited one.
                EliminaModelloDopoCreazioneNuovaSezione();
            }
            else
            {
                SezioneManuale obj_sezioneManuale = new SezioneManuale();
                // Storing a copy means later edits to SezioneManualeInCostruzione do not change
                // the saved section.
                obj_sezioneManuale = SezioneManualeInCostruzione.Copy(SezioneManualeInCostruzione);
                Lista_SezioneManuale.Add(obj_sezioneManuale);//Lo aggiungo alla lista

                for (int y = 0; y < Lista_SezioneManuale.Last().List_obj_SezioneStrato.Count; y++)
                {
                    Form_GM3D.model.Entities.Add((Lista_SezioneManuale.Last().List_obj_SezioneStrato[y].SezioneStrato), Layer_SezioniCostruiteManuale,
                                                 Lista_SezioneManuale.Last().List_obj_SezioneStrato[y].ColoreSezioneStrato);

                }

                // The tree label is StringSezioneManuale plus the 1-based list position, so the
                // third saved section ends in " 3". IndiceSezioneManuale parses this number back,
                // so the format must stay prefix, one space, number.
                obj_sezioneManuale.NomeSezioneManuale_TreeView = StringSezioneManuale + " " + (Lista_SezioneManuale.IndexOf(obj_sezioneManuale) + 1).ToString();
                Nodo_Sezioni_Manuale.Nodes.Add(Nodo_SezioneManuale_txt, obj_sezioneManuale.NomeSezioneManuale_TreeView, 24, 24);
                EliminaModelloDopoCreazioneNuovaSezione();                
            }

            Nodo_Sezioni_Manuale.ExpandAll();

            // Saved sections are shown and the point layer hidden before the view is fitted and
            // redrawn.
            Form_GM3D.model.Layers.TurnOn(Layer_SezioniCostruiteManuale);           
            Form_GM3D.model.Layers.TurnOff(Layer_Punti);

            Form_GM3D.model.ZoomFit();
            Form_GM3D.model.Invalidate();
            
        }        
        /// <summary>
        /// Order matters: strata and section layers, section planes, 3D strata and their tree nodes
        /// are removed first, then Ridisegna3D_SoloManuale redraws, and only then are the meshes of
        /// all saved manual sections added back so they survive the reset. Strata layer names are
        /// checked with Contains before removal, section layer names are not.
        /// </summary>
        private static void EliminaModelloDopoCreazioneNuovaSezione()
        {
            for (int i = 0; i < Lista_Nomi_LayerStrati.Count; i++)
            {
                if(Form_GM3D.model.Layers.Contains(Lista_Nomi_LayerStrati[i]))
                {
                    Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerStrati[i]);
                }
            }
            Lista_Nomi_LayerStrati.Clear();
            CancellaLayerSuperfici();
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

            for (int i = 0; i < Strati3D.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(Strati3D[i]);
            }
            Strati3D.Clear();

            Nodo_Strati.Nodes.Clear();
            Form_GM3D.treeView.Nodes.Remove(Nodo_Strati);

            Nodo_Sezioni.Nodes.Clear();
            Form_GM3D.treeView.Nodes.Remove(Nodo_Sezioni);

            StratiCreati_Manuale = false;

            Ridisegna3D_SoloManuale(Form_GM3D.model);

            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                for (int j = 0; j < Lista_SezioneManuale[i].List_obj_SezioneStrato.Count; j++)
                {
                    Form_GM3D.model.Entities.Add((Lista_SezioneManuale[i].List_obj_SezioneStrato[j].SezioneStrato), Layer_SezioniCostruiteManuale,
                                                Lista_SezioneManuale[i].List_obj_SezioneStrato[j].ColoreSezioneStrato);
                }
            }
            Form_GM3D.model.Invalidate();
            DisabilitaComandi_Modello3DCreato();
        }
        /// <summary>
        /// For each layer of each saved section, fills only an empty top or bottom list, using the
        /// points of the same-named layer in Lista_Strato that lie within 0.05 of the section's
        /// modelling plane. Lists that already hold points are left as they are. A name with no
        /// match in Lista_Strato leaves strt null.
        /// </summary>
        private static void ControlloSezioniManuale()
        {
            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                for (int j = 0; j < Lista_SezioneManuale[i].ListaDiStratiNellaSezione.Count; j++)
                {
                    Strato strt = OttieniStratoDaNome_ListaStrato(Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].NomeStrato_Progettazione);

                    if (Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieInferiore.Count == 0)
                    {
                        for (int i_1 = 0; i_1 < strt.Lista_SuperficieInferiore.Count; i_1++)
                        {
                            if(Math.Abs(Lista_SezioneManuale[i].Piano_Modellazione_Manuale.DistanceTo(strt.Lista_SuperficieInferiore[i_1])) < 0.05)
                            {
                                Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieInferiore.Add(strt.Lista_SuperficieInferiore[i_1]);
                            }
                        }
                    }

                    if (Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieSuperiore.Count == 0)
                    {
                        for (int i_1 = 0; i_1 < strt.Lista_SuperficieSuperiore.Count; i_1++)
                        {
                            if (Math.Abs(Lista_SezioneManuale[i].Piano_Modellazione_Manuale.DistanceTo(strt.Lista_SuperficieSuperiore[i_1])) < 0.05)
                            {
                                Lista_SezioneManuale[i].ListaDiStratiNellaSezione[j].Lista_SuperficieSuperiore.Add(strt.Lista_SuperficieSuperiore[i_1]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Names are compared after trimming, so "A " matches "A"; the first match is returned and
        /// null when none matches.
        /// </summary>
        public static Strato OttieniStratoDaNome_ListaStrato(string NomeStrato)
        {
            Strato strt = new Strato();
            for (int j = 0; j < Lista_Strato.Count; j++)
            {
                string NomeStrato_Corr = Lista_Strato[j].NomeStrato_Progettazione;
                if (NomeStrato.Trim() == NomeStrato_Corr.Trim())
                {
                    return Lista_Strato[j];
                }
            }
            return null;
        }

        /// <summary>
        /// Each layer of Lista_Strati_MM is paired by exact, untrimmed name with every same-named
        /// layer in every saved section, so one layer can be combined several times. AggiungiListe
        /// is called on the section layer with (section layer, Lista_Strati_MM layer).
        /// </summary>
        public static void Riempi_Lista_Strati_MM_ModellazioneManuale()
        {
            for (int j = 0; j < Lista_Strati_MM.Count; j++)
            {
                Strato strato_ins = Lista_Strati_MM[j];
                string NomeStrato = strato_ins.NomeStrato_Progettazione;
                //Riempi
                for (int k = 0; k < Lista_SezioneManuale.Count; k++)
                {
                    for (int i = 0; i < Lista_SezioneManuale[k].ListaDiStratiNellaSezione.Count; i++)
                    {
                        Strato st = Lista_SezioneManuale[k].ListaDiStratiNellaSezione[i];
                        if (NomeStrato == st.NomeStrato_Progettazione)
                        {
                            st.AggiungiListe(st, strato_ins);



                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pairing as Riempi_Lista_Strati_MM_ModellazioneManuale with the roles swapped:
        /// AggiungiListe is called on the Lista_Strati_MM layer with (that layer, section layer).
        /// </summary>
        public static void RiempiListaStratiModellazioneManuale()
        {
            for (int j = 0; j < Lista_Strati_MM.Count; j++)
            {
                Strato strato_ins = Lista_Strati_MM[j];
                string NomeStrato = strato_ins.NomeStrato_Progettazione;
                //Riempi
                for (int k = 0; k < Lista_SezioneManuale.Count; k++)
                {
                    for (int i = 0; i < Lista_SezioneManuale[k].ListaDiStratiNellaSezione.Count; i++)
                    {
                        Strato st = Lista_SezioneManuale[k].ListaDiStratiNellaSezione[i];
                        if (NomeStrato == st.NomeStrato_Progettazione)
                        {
                            strato_ins.AggiungiListe(strato_ins, st);


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text after the first space of the tree label as an integer, e.g. "X 3" gives
        /// 3. A label without a space makes the index [1] throw, and a prefix containing a space
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public static int IndiceSezioneManuale(SezioneManuale sez)
        {
            char str = ' ';
            return Convert.ToInt32(sez.NomeSezioneManuale_TreeView.Split(str)[1]);
        }

        /// <summary>
        /// The index used for removal is the selected node's position among its siblings, so tree
        /// order must match list order. If no label matches, IndiceSezioneManuale_TreeView keeps
        /// its previous value, and a selected node is required.
        /// </summary>
        public static void RimuoviSezione_Manuale()
        {       
            for (int i = 0; i < Lista_SezioneManuale.Count; i++)
            {
                int IndiceSezione = IndiceSezioneManuale(Lista_SezioneManuale[i]);
                string stringSezione = StringSezioneManuale + " " + IndiceSezione.ToString();
                if (Form_GM3D.treeView.SelectedNode.Text == stringSezione)
                {
                    IndiceSezioneManuale_TreeView = Form_GM3D.treeView.SelectedNode.Index;
                    break;
                }
            }
            // Matching entities are gathered first and removed afterwards, because removing from
            // Entities while a foreach enumerates it would invalidate the enumerator.
            EntityList EntitiesToRemove = new EntityList();

            foreach (Entity entity in Form_GM3D.model.Entities)
            {
                for (int k = 0; k < Lista_SezioneManuale[IndiceSezioneManuale_TreeView].List_obj_SezioneStrato.Count; k++)
                {
                    if (Lista_SezioneManuale[IndiceSezioneManuale_TreeView].List_obj_SezioneStrato[k].SezioneStrato == entity)
                    {
                        EntitiesToRemove.Add(entity);
                    }
                }
            }

            for (int i = 0; i < EntitiesToRemove.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(EntitiesToRemove[i]);
            }

            Lista_SezioneManuale[IndiceSezioneManuale_TreeView].List_obj_SezioneStrato.Clear();
            Nodo_Sezioni_Manuale.Nodes.RemoveAt(IndiceSezioneManuale_TreeView);

            // Topography points are removed while the section still exists, since both calls read
            // its layers, plane and boreholes before Clear and RemoveAt discard them.
            RimuovoPuntiDallaSuperficieTopografica_MM(Lista_SezioneManuale[IndiceSezioneManuale_TreeView]);
            RimuoviPuntiSuPiano_DaSupTopografica(Lista_SezioneManuale[IndiceSezioneManuale_TreeView].Sondaggio_1.P, Lista_SezioneManuale[IndiceSezioneManuale_TreeView].Sondaggio_2.P);



            Lista_SezioneManuale[IndiceSezioneManuale_TreeView].Clear(); 
            Lista_SezioneManuale.RemoveAt(IndiceSezioneManuale_TreeView);

            // The tree is rebuilt so labels and codes close the gap: removing the second of three
            // sections makes the third number 2 with code "S2".
            Nodo_Sezioni_Manuale.Nodes.Clear();
            for (int index = 0; index < Lista_SezioneManuale.Count; index++)
            {
                SezioneManuale sez_MAn = Lista_SezioneManuale[index];
                sez_MAn.NomeSezioneManuale_TreeView = StringSezioneManuale + " " + (Lista_SezioneManuale.IndexOf(sez_MAn) + 1).ToString();
                sez_MAn.CodiceSezioneManuale = "S" + (index + 1).ToString();
                Nodo_Sezioni_Manuale.Nodes.Add(Nodo_SezioneManuale_txt, sez_MAn.NomeSezioneManuale_TreeView, 24, 24);
            }

            // With no sections left, the parent node itself is removed and EliminaModello3D is
            // called with both flags set.
            if (Lista_SezioneManuale.Count == 0)
            {
                Nodo_Sezioni_Manuale.Nodes.Clear();
                Nodo_Sezioni_Manuale.Remove();
                EliminaModello3D(true, true);
            }


            // Switches the built-sections layer off and back on when it exists, so it ends
            // visible.
            if (Form_GM3D.model.Layers.Contains(Layer_SezioniCostruiteManuale))
            {
                Form_GM3D.model.Layers.TurnOff(Layer_SezioniCostruiteManuale);
                Form_GM3D.model.Layers.TurnOn(Layer_SezioniCostruiteManuale);
            }

            AnnullaModellazioneManuale(true);
            EliminaModelloDopoCreazioneNuovaSezione();
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
        }

        /// <summary>
        /// Unlike RimuovoPuntiDallaSuperficieTopografica_MM, this picks topography points by their
        /// distance from the section plane (under 0.05) rather than from the section's layers.
        /// Borehole points are added back after the removal.
        /// Punti_TopografiaEliminati_in_ModificaSezione is cleared first, so it ends holding only
        /// this call's removed points.
        /// </summary>
        public static void RimuovoPuntiDallaSuperficieTopografica_MM_2(SezioneManuale sezionemanuale)
        {
            Punti_TopografiaEliminati_in_ModificaSezione.Clear();
            List<Point3D> ListPoint = new List<Point3D>();

            for (int i = 0; i < Lista_Punti_SupTopografica.Count; i++)
            {
                double d = sezionemanuale.Piano_Modellazione_Manuale.DistanceTo(Lista_Punti_SupTopografica[i]);
                if (Math.Abs(d) < 0.05)
                {
                    ListPoint.Add(Lista_Punti_SupTopografica[i]);
                }
            }


            RimuoviPuntiSuperficieENote(ListPoint, Lista_Punti_SupTopografica, Lista_Note_Punti_SupTopografica, Lista_Punti_Superficie3D);

            AggiungiPuntiSondaggiAllaSuperficieTopografica();

            Punti_TopografiaEliminati_in_ModificaSezione.AddRange(ListPoint);
            Punti_TopografiaEliminati_in_ModificaSezione = Punti_TopografiaEliminati_in_ModificaSezione.Distinct().ToList();
        }
        /// <summary>
        /// Acts only on section layers whose previous layer's design name equals the translated
        /// label in RiportoTerreno (text 4017 with message 17433 as fallback). Points of the top
        /// surface, the top border and each manual top border are rounded to two decimals and taken
        /// when the topography contains either the rounded or the original point; (10.004, 5,
        /// 2.456) is stored as (10.00, 5.00, 2.46).
        /// </summary>
        public static void RimuovoPuntiDallaSuperficieTopografica_MM(SezioneManuale sezionemanuale)
        {
            Punti_TopografiaEliminati_in_ModificaSezione.Clear();

            string RiportoTerreno = Dormeto.Translation.ClassTranslate.Translate().Lr(4017, MsgDelegater.Istance.Result(17433));

            for (int j = 0; j < sezionemanuale.ListaDiStratiNellaSezione.Count; j++)
            {
                Strato strt = sezionemanuale.ListaDiStratiNellaSezione[j];
            
                if(strt.Nome_Progettazione_StratoPrecedente == RiportoTerreno)
                { 
                    List<Point3D> ListaPunti = new List<Point3D>();
                    //Rimuovo dalla superficie Superiore
                    for (int i = 0; i < strt.Lista_SuperficieSuperiore.Count; i++)
                    {
                        Point3D p = new Point3D(Math.Round(strt.Lista_SuperficieSuperiore[i].X, 2), Math.Round(strt.Lista_SuperficieSuperiore[i].Y, 2),Math.Round(strt.Lista_SuperficieSuperiore[i].Z, 2));
                        if (Lista_Punti_SupTopografica.Contains(p) | Lista_Punti_SupTopografica.Contains(strt.Lista_SuperficieSuperiore[i]))
                        {
                            ListaPunti.Add(p);
                        }
                    }


                    //Rimuovo dal bordo Superiore
                    for (int i = 0; i < strt.Lista_BordoSuperiore.Count; i++)
                    {
                        Point3D p = new Point3D(Math.Round(strt.Lista_BordoSuperiore[i].X, 2), Math.Round(strt.Lista_BordoSuperiore[i].Y, 2), Math.Round(strt.Lista_BordoSuperiore[i].Z, 2));
                        if (Lista_Punti_SupTopografica.Contains(p) | Lista_Punti_SupTopografica.Contains(strt.Lista_BordoSuperiore[i]))
                        {
                            ListaPunti.Add(p);
                        }
                    }
                    for (int i = 0; i < strt.Lista_BordoSuperiore_Manuale.Count; i++)
                    {
                        for (int j0 = 0; j0 < strt.Lista_BordoSuperiore_Manuale[i].Count; j0++)
                        {
                            Point3D p = new Point3D(Math.Round(strt.Lista_BordoSuperiore_Manuale[i][j0].X, 2), Math.Round(strt.Lista_BordoSuperiore_Manuale[i][j0].Y, 2), Math.Round(strt.Lista_BordoSuperiore_Manuale[i][j0].Z, 2));
                            if (Lista_Punti_SupTopografica.Contains(p) | Lista_Punti_SupTopografica.Contains(strt.Lista_BordoSuperiore_Manuale[i][j0]))
                            {
                                ListaPunti.Add(p);
                            }
                        }
                    }

                    // A vertex shared by the surface and a border is listed once before removal.
                    ListaPunti = ListaPunti.Distinct().ToList();

                    // Removal, re-adding of borehole points and redrawing of the point object run
                    // once for each matching layer.
                    RimuoviPuntiSuperficieENote(ListaPunti, Lista_Punti_SupTopografica, Lista_Note_Punti_SupTopografica, Lista_Punti_Superficie3D);
                    AggiungiPuntiSondaggiAllaSuperficieTopografica();
                    DisegnaOggettoPuntoSuperficie3D();

                    Punti_TopografiaEliminati_in_ModificaSezione.AddRange(ListaPunti);
                }
            }

            // Layers can share points, so the record of removed points is deduplicated once all
            // layers are done.
            Punti_TopografiaEliminati_in_ModificaSezione = Punti_TopografiaEliminati_in_ModificaSezione.Distinct().ToList();
        }
    }    
}
