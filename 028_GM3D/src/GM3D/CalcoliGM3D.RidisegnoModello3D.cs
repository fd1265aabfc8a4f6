/*
 * Rebuilds the Eyeshot 3D scene from the module's shared static lists and manages the layers and
 * state of manual section modelling. Ridisegna_3D clears the model and re-adds, in a fixed order,
 * the water-table surface, the topographic surface, surface points, strata meshes, borehole
 * meshes, strata surfaces, section planes and imported models, while advancing a 0–10 progress
 * bar. CancellaStrati3D and CancellaLayerSuperfici remove layers by name and empty the name lists,
 * and CreaSuperficiDeglistrati rebuilds the surface layers. PianoModellazione builds the vertical
 * working plane through two chosen boreholes, and AnnullaModellazioneManuale undoes its view,
 * layer and flag changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Graphics;
using devDept.Eyeshot.Entities;  //http://www.devdept.net/eyeshot/api/Entities.html
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;


using ClassLibrary_Stratigrafia3D;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Full redraw that only runs once StratiCreati is set; every list it reads is shared
        /// static state filled elsewhere, and each list is re-added to an emptied model so repeated
        /// calls do not duplicate entities.
        /// </summary>
        public static void Ridisegna_3D(MyModel m) //eliminare e creare globale richiamabile .. stessa nomenclatura di Menu Stratigrafie
        {
            if (StratiCreati)
            {
                // The bar runs from 0 to 10 and is advanced to 1, 2, 3, 5, 8, 9 and 10 as each
                // group of entities is added.
                Form_GM3D.progressBar.Minimum = 0;
                Form_GM3D.progressBar.Maximum = 10;

                // Clearing first matters because every group below is added again from the lists;
                // only the entities are cleared here, not the viewport labels.
                m.Entities.Clear();   //------------------------------------------------------------------------------

                if (mesh_Sup_Falda != null)
                {
                    m.Entities.Add(mesh_Sup_Falda, Layer_SupFalda, ColoreFalda);  //aggiungo superfici al model------------------------------
                }

                Form_GM3D.progressBar.Value = 1;

                if (mesh_Sup_Topografica != null)
                {
                    // The material is applied only when the model already holds a material with
                    // that name, so a missing material leaves the mesh in Colore_Sup_Topografica.
                    if (Form_GM3D.model.Materials.Contains(bc.hc(31744)))
                    {
                        mesh_Sup_Topografica.ApplyMaterial(bc.hc(31744), textureMappingType.Cubic, 1, 1);		//Collego mesh agli oggetti grafici  
                    }

                    m.Entities.Add(mesh_Sup_Topografica, Layer_SupTopo, Colore_Sup_Topografica);  //aggiungo superfici al model------------------------------

                    m.Entities.Regen();
                    m.Invalidate();

                }

                Form_GM3D.progressBar.Value = 2;

                // Lista_Etichette is indexed in parallel with Lista_Punti_Superficie3D, so when
                // labels are shown it must hold at least as many entries as there are points.
                for (int i = 0; i < Lista_Punti_Superficie3D.Count; i++)
                {
                    m.Entities.Add(Lista_Punti_Superficie3D[i].Punto_Superficie, Layer_Punti);

                    if (MostraLabelSulModel)
                    {
                        m.ActiveViewport.Labels.Add(Lista_Etichette[i]);
                    }
                }

                Form_GM3D.progressBar.Value = 3;

                // Lista_Nomi_LayerStrati is read at the same index as Lista_Strato, so both lists
                // must stay aligned and equal in length.
                for (int i = 0; i < Lista_Strato.Count; i++)
                {
                    m.Entities.Add(Lista_Strato[i].mesh_strato3D, Lista_Nomi_LayerStrati[i]);

                    m.Entities.Regen();
                    m.Invalidate();
                }

                Form_GM3D.progressBar.Value = 5;

                // Each borehole contributes all of its segment meshes plus its head cylinder on
                // Layer_Sondaggi, and DisegnoGraficoProva is then called for that borehole.
                for (int i = 0; i < Lista_Sondaggi.Count; i++)
                {
                    for (int j = 0; j < Lista_Sondaggi[i].List_Mesh_Sondaggio.Count; j++)
                    {
                        m.Entities.Add(Lista_Sondaggi[i].List_Mesh_Sondaggio[j], Layer_Sondaggi);
                    }

                    m.Entities.Add(Lista_Sondaggi[i].TestaCilindro, Layer_Sondaggi);
                    DisegnoGraficoProva(Lista_Sondaggi[i]);

                    m.Entities.Regen();
                    m.Invalidate();
                }

                Form_GM3D.progressBar.Value = 8;

                // The order is required: CreaSuperficiDeglistrati appends new layer names and
                // reads them back by the strato index, which only lines up if the name list was
                // emptied just before.
                CancellaLayerSuperfici();  //cancella eventuali superfici dei layer con gli strati
                CreaSuperficiDeglistrati();  //crea le strutture mesh per mostrare le superfici

                for (int i = 0; i < Lista_PianoSezione.Count; i++)
                {
                    m.Entities.Add(Lista_PianoSezione[i], Layer_PianiSezioni);
                }

                Form_GM3D.progressBar.Value = 9;

                //Lista_ModelliImportati
                if (Lista_ModelliImportati.Count > 0)
                {
                    for (int i = 0; i < Lista_ModelliImportati.Count; i++)
                    {
                        m.Entities.Add(Lista_ModelliImportati[i].Modello, Lista_ModelliImportati[i].NomeLayerModello);
                    }
                }

                Form_GM3D.progressBar.Value = 10;

                // Final regeneration so that the surfaces, section planes and imported models
                // added after the last loop are drawn.
                m.Entities.Regen();
                m.Invalidate();

            }
        }


        /// <summary>
        /// Lighter redraw with no StratiCreati guard and no progress bar: it re-adds the water
        /// table, surface points with optional labels, boreholes and imported models, but not the
        /// topographic surface, strata, strata surfaces or section planes.
        /// </summary>
        public static void Ridisegna3D_SoloManuale(MyModel m) //eliminare e creare globale richiamabile .. stessa nomenclatura di Menu Stratigrafie
        {
            m.Entities.Clear();   //------------------------------------------------------------------------------

            if (mesh_Sup_Falda != null)
            {
                m.Entities.Add(mesh_Sup_Falda, Layer_SupFalda, ColoreFalda);  //aggiungo superfici al model------------------------------
            }

            for (int i = 0; i < Lista_Punti_Superficie3D.Count; i++)
            {
                m.Entities.Add(Lista_Punti_Superficie3D[i].Punto_Superficie, Layer_Punti);

                if (MostraLabelSulModel)
                {
                    m.ActiveViewport.Labels.Add(Lista_Etichette[i]);
                }
            }

            // Regen and Invalidate run only inside this loop, so with no boreholes the entities
            // added here are not regenerated by this method.
            for (int i = 0; i < Lista_Sondaggi.Count; i++)
            {
                for (int j = 0; j < Lista_Sondaggi[i].List_Mesh_Sondaggio.Count; j++)
                {
                    m.Entities.Add(Lista_Sondaggi[i].List_Mesh_Sondaggio[j], Layer_Sondaggi);
                }

                m.Entities.Add(Lista_Sondaggi[i].TestaCilindro, Layer_Sondaggi);
                DisegnoGraficoProva(Lista_Sondaggi[i]);

                m.Entities.Regen();
                m.Invalidate();
            }

            //Lista_ModelliImportati
            if (Lista_ModelliImportati.Count > 0)
            {
                // Imported models go back on their own layer names, so the user's imported
                // geometry survives the clear at the top.
                for (int i = 0; i < Lista_ModelliImportati.Count; i++)
                {
                    m.Entities.Add(Lista_ModelliImportati[i].Modello, Lista_ModelliImportati[i].NomeLayerModello);
                }
            }
        }




        //20211027 aggiunto globale --------------------------------------------------------------------
        public static void CreaSuperficiDeglistrati()
        {
            // Empties the surface list; the name list is not cleared here and is expected to be
            // empty already, so the name read at index i is the one just added.
            Lista_SuperficiStrati.Clear();                          //20211027

            for (int i = 0; i < Lista_Strato.Count; i++)
            {
                // Layer names are a fixed prefix plus a 1-based number, so with three strata the
                // suffixes are 1, 2 and 3.
                string LaySup = bc.hc(30476) + (i + 1).ToString();

                Lista_Nomi_LayerSuperfici.Add(LaySup);

                Form_GM3D.model.Layers.Add(Lista_Nomi_LayerSuperfici[i]);

                // A material is applied only when the strato has a material name and that name
                // differs from a fixed sentinel string; otherwise the surface keeps ColoreStrato.
                if (Lista_Strato[i].NomeMaterialeStrato != null && Lista_Strato[i].NomeMaterialeStrato != bc.hc(30496))
                {
                    Lista_Strato[i].mesh_inf.ApplyMaterial
                                (
                                Lista_Strato[i].NomeMaterialeStrato,
                                textureMappingType.Cubic,
                                1,
                                1
                                );
                }


                //---------------------------------------------------------

                Lista_SuperficiStrati.Add(Lista_Strato[i].mesh_inf, Lista_Nomi_LayerSuperfici[i], Lista_Strato[i].ColoreStrato);

                // The lower mesh of each strato (mesh_inf) is the object added to the surface list
                // and to the model, and it is deselected before it is added.
                Lista_SuperficiStrati[i].Selected = false;
                Form_GM3D.model.Entities.Add(Lista_SuperficiStrati[i]);
            }
        }

        /// <summary>
        /// Isolates the surfaces: all layers are switched off, then only the topographic layer and
        /// one surface layer per strato are switched back on.
        /// </summary>
        public static void MostraSuperfici3D()
        {
            Form_GM3D.model.Layers.TurnAllOff();

            Form_GM3D.model.Layers.TurnOn(Layer_SupTopo);

            for (int i = 0; i < Lista_Strato.Count; i++)
            {
                // Indexing by Lista_Strato.Count assumes CreaSuperficiDeglistrati has run since
                // the strata last changed; with fewer names the index goes out of range.
                Form_GM3D.model.Layers.TurnOn(Lista_Nomi_LayerSuperfici[i]);
            }

            // The transparency setting is reapplied after the layer change, picking the on or off
            // routine from the Trasparenza flag.
            if (Trasparenza)
            {
                Trasparenza_ON();
            }
            else
            {
                Trasparenza_OFF();
            }

            Form_GM3D.model.Invalidate();
        }

        public static void CancellaLayerSuperfici()  //elimina dal model e dai layers
        {
            // Removes every surface layer by its stored name, then empties the name list so the
            // next CreaSuperficiDeglistrati starts numbering at index 0 again.
            for (int i = 0; i < Lista_Nomi_LayerSuperfici.Count; i++)
            {
                Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerSuperfici[i]);
            }

            Lista_Nomi_LayerSuperfici.Clear();
        }

        /// <summary>
        /// Deletes all strata state: strata and section layers, the strata and section lists, the
        /// surface layers, the strata tree node and every entity and label, and then puts the
        /// imported models back.
        /// </summary>
        public static void CancellaStrati3D()
        {
            for (int i = 0; i < Lista_Nomi_LayerStrati.Count; i++)
            {
                if (Form_GM3D.model.Layers.Contains(Lista_Nomi_LayerStrati[i]))         //influenza solo l'effetto cancella strati dove gli layer sono già stati cancellati a menu
                {
                    Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerStrati[i]);
                }
            }

            Lista_Strato.Clear();
            Lista_Nomi_LayerStrati.Clear();

            CancellaLayerSuperfici();

            //EliminaSezioni
            for (int i = 0; i < Lista_Nomi_LayerSezioni.Count; i++)
            {
                // Section layers are removed without a Contains check, unlike the strata layers
                // above.
                Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerSezioni[i]);
            }

            Lista_Nomi_LayerSezioni.Clear();

            Lista_PianoSezione.Clear();

            NascondiSondaggi();

            Strati3D.Clear();       //svuota layers con strati

            // The strata group node is removed from the tree only when it has child nodes.
            if (Nodo_Strati.Nodes.Count > 0)
            {
                Form_GM3D.treeView.Nodes.Remove(Nodo_Strati);   //rimuove gruppo Strati dal TreeView
            }

            // Everything is cleared, including boreholes and surfaces; only the imported models
            // are added back below, each on its own layer.
            Form_GM3D.model.Entities.Clear();    //svuota il model di tutti gli elementi
            Form_GM3D.model.ActiveViewport.Labels.Clear();
            
            //Rimetti in superficie i modelli importati dall'utente
            for (int i = 0; i < Lista_ModelliImportati.Count; i++)
            {
                if (!Form_GM3D.model.Entities.Contains(Lista_ModelliImportati[i].Modello))
                {
                    Form_GM3D.model.Entities.Add(Lista_ModelliImportati[i].Modello, Lista_ModelliImportati[i].NomeLayerModello);
                }
            }

            Form_GM3D.model.Invalidate();
        }

        /// <summary>
        /// Resets every flag, list and view change made for manual modelling; cancellaSezioni
        /// defaults to true and only decides whether the manual-sections tree node may be removed.
        /// </summary>
        public static void AnnullaModellazioneManuale(bool cancellaSezioni = true)
        {
            Messaggio_BaseRibbonTextBox();

            NomeDiProgettazioneStratoSuccessivo = "";
            NomeDiProgettazioneStratoPrecedente = "";

            PuntoFinale = null;
            SezioneManualeInCostruzione.Clear();

            StratoSingoloCollegato = false;
            FineDisegnoStratoSingolo = false;

            Form_GM3D.Gruppo_Strumenti.Enabled = true;
            Form_GM3D.Gruppo_Strutture.Enabled = true;

            Form_GM3D.btn_ControllaTopografia.Enabled = true;
            Form_GM3D.btn_MenuModello3D.Enabled = true;
            
            Lista_SondaggiModel_Manuale.Clear();
            ImpostaPiano_ModellazioneManuale = false;

            ModellazioneManuale_Attiva = false;

            Specchia_MM = false;

            Sondaggi1_Selezionato = false;
            Sondaggi2_Selezionato = false;
            DisegnaLinea_CostruzioneStrati_MM = false;

            PuntiSuperficie_Strato_MM.Clear();
            LineeSuperficie_Strato_MM.Clear();

            Lista_IconeStrati.Clear();

            CancellaRiferimentoStrati();
            CancellaLineeTraDueStrati();

            Lista_StratiDoppi.Clear();

            TipoTerreno1_MM = bc.hc(29944); //"(nessuno)";
            TipoTerreno2_MM = bc.hc(29863); //"(selezionare)";
            Colore1_MM = Color.Empty;
            Colore2_MM = Color.Empty;

            // The temporary modelling layer is removed only when it exists, since this routine
            // also runs when no plane was ever built.
            if (Form_GM3D.model.Layers.Contains(Layer_temp_modellazione))
            {
                Form_GM3D.model.Layers.Remove(Layer_temp_modellazione);
            }

            // Removes from the model the copied borehole meshes that PianoModellazione placed on
            // the temporary layer, then empties both copies.
            for (int i = 0; i < sondaggio1_MM.CilindroSondaggio.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(sondaggio1_MM.List_Mesh_Sondaggio[i]);
            }

            for (int i = 0; i < sondaggio2_MM.CilindroSondaggio.Count; i++)
            {
                Form_GM3D.model.Entities.Remove(sondaggio2_MM.List_Mesh_Sondaggio[i]);
            }

            sondaggio1_MM.Clear();
            sondaggio2_MM.Clear();

            Form_GM3D.model.Entities.Remove(LineaTesta);
            Form_GM3D.model.Entities.Remove(LineaBase);

            Lista_IndiciSondaggiModMan.Clear();
            Form_GM3D.model.ActiveViewport.Rotate.Enabled = true;

            Form_GM3D.model.Layers.TurnOn(Layer_Sondaggi);
            Form_GM3D.model.Layers.TurnOn(Layer_SupTopo);

            if (Form_GM3D.model.ActiveViewport.Labels.Contains(Label_1_MM))
            {
                Form_GM3D.model.ActiveViewport.Labels.Remove(Label_1_MM);     //Rimuovo etichetta dal labels
            }

            if (Form_GM3D.model.ActiveViewport.Labels.Contains(Label_2_MM))
            {
                Form_GM3D.model.ActiveViewport.Labels.Remove(Label_2_MM);     //Rimuovo etichetta dal labels
            }

            Form_GM3D.model.SelectionColor = Color.Gold;
            Form_GM3D.model.ActiveViewport.DisplayMode = displayType.Rendered;

            // ToList takes a snapshot, so entities can be removed from the model while iterating;
            // looping over Entities directly would change the collection during enumeration.
            foreach (var entity in Form_GM3D.model.Entities.ToList())
            {
                if (entity.LayerName == Layer_temp_modellazione)
                {
                    Form_GM3D.model.Entities.Remove(entity);
                    Form_GM3D.model.Entities.Regen();
                }
            }

            // The manual-sections node is dropped only when it is allowed and no manual section
            // has been saved, so saved sections keep their tree entries.
            if (cancellaSezioni && Lista_SezioneManuale.Count == 0)
            {
                Form_GM3D.treeView.Nodes.Remove(Nodo_Sezioni_Manuale);
                Nodo_Sezioni_Manuale.Nodes.Clear();
            }

            // Restores the manual-section layer and sets the edit index to -1, which marks that no
            // saved section is being edited.
            Form_GM3D.model.Layers.TurnOn(Layer_SezioniCostruiteManuale);
            IndiceSezioneManuale_Modifica = -1;

            MostraSondaggi();

            Form_GM3D.model.ActiveViewport.OriginSymbol.Visible = true;
            Form_GM3D.model.ZoomFit();
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
        }

        /// <summary>
        /// Runs on each borehole pick while ImpostaPiano_ModellazioneManuale is set; the first pick
        /// stores one head point, and a second pick at a different point completes the pair and
        /// builds the plane.
        /// </summary>
        public static void PianoModellazione()
        {
            if (ImpostaPiano_ModellazioneManuale == true)
            {
                if (Lista_SondaggiModel_Manuale.Count < 2)
                {
                    if (Lista_SondaggiModel_Manuale.Count == 1)
                    {
                        // Picking the same borehole twice is ignored because its head point equals
                        // the one already stored, so the count stays at 1.
                        if (Lista_Sondaggi[IndiceSondaggioSelezionato].P != Lista_SondaggiModel_Manuale[0])
                        {
                            Lista_SondaggiModel_Manuale.Add(Lista_Sondaggi[IndiceSondaggioSelezionato].P);
                            Lista_IndiciSondaggiModMan.Add(IndiceSondaggioSelezionato);
                        }
                    }
                    else
                    {
                        Lista_SondaggiModel_Manuale.Add(Lista_Sondaggi[IndiceSondaggioSelezionato].P);
                        Lista_IndiciSondaggiModMan.Add(IndiceSondaggioSelezionato);
                    }
                }

                // With two points the pair is checked against saved sections in both orders, so
                // A–B and B–A count as the same section.
                if (Lista_SondaggiModel_Manuale.Count == 2)  //crea Piano
                {
                    //controlli  //probabilmente non necessari perchè si tratta di controllo antecedente al selezione per il colloegamento layers ---------------
                    //controllo se esiste giò una sezione con quei sondaggi ------------------------
                    bool SezioneEsistente = false;

                    for (int i = 0; i < Lista_SezioneManuale.Count; i++)
                    {
                        if (Lista_SezioneManuale[i].Sondaggio_1.P == Lista_SondaggiModel_Manuale[0] &&
                            Lista_SezioneManuale[i].Sondaggio_2.P == Lista_SondaggiModel_Manuale[1])
                        {
                            SezioneEsistente = true;
                            break;
                        }

                        if (Lista_SezioneManuale[i].Sondaggio_1.P == Lista_SondaggiModel_Manuale[1] &&
                            Lista_SezioneManuale[i].Sondaggio_2.P == Lista_SondaggiModel_Manuale[0])
                        {
                            SezioneEsistente = true;
                            break;
                        }
                    }

                    // A duplicate pair shows a message and cancels the whole manual modelling
                    // session, resetting all its state.
                    if (SezioneEsistente)
                    {
                        MessageBox.Show(String_SezioneManuale_EsisteGia);

                        AnnullaModellazioneManuale();
                        return;
                    }
                    //FINE_controlli  //---------------------------------------------------------------------------


                    Point3D P1 = Lista_SondaggiModel_Manuale[0];
                    Point3D P2 = Lista_SondaggiModel_Manuale[1];
                    // P3 lies 1 unit above P1, so the plane holds both heads and the vertical; for
                    // P1=(0,0,5) and P2=(10,0,3), P3=(0,0,6) and the plane is y=0.
                    Point3D P3 = new Point3D(P1.X, P1.Y, P1.Z + 1.0);

                    Piano_Modellazione_Manuale = new Plane(P1, P2, P3);

                    // The second vector is built from the same three points with P1 and P2
                    // swapped; both are copied into the section under construction further down.
                    VettoreOrtogonalePiano_Model_Manual = new Vector3D(P1, P2, P3);
                    VettoreOrtogonalePiano_Model_Manual_2 = new Vector3D(P2, P1, P3);

                    NascondiPunti();
                    Nascondi3D_2();

                    Form_GM3D.model.Layers.TurnOff(Layer_Punti);  //nasconde i punti visto che ha aggunto la testa con potenza ------------------------------------------

                    //---------------------------------------------
                    sondaggio1_MM = Lista_Sondaggi[Lista_IndiciSondaggiModMan[0]].Copy(Lista_Sondaggi[Lista_IndiciSondaggiModMan[0]]);
                    // Each pick is copied, so the temporary cylinders and design names below are
                    // built on copies and the boreholes in Lista_Sondaggi stay untouched.
                    sondaggio2_MM = Lista_Sondaggi[Lista_IndiciSondaggiModMan[1]].Copy(Lista_Sondaggi[Lista_IndiciSondaggiModMan[1]]);

                    sondaggio1_MM.NomiDiProgettaione();
                    sondaggio2_MM.NomiDiProgettaione(); 

                    // The temporary layer must exist before the copied cylinder meshes are added
                    // to it, since all of them go on this layer.
                    Form_GM3D.model.Layers.Add(Layer_temp_modellazione);

                    sondaggio1_MM.Impostazioni_DimensioniSondaggio(RaggioSondaggio);
                    sondaggio1_MM.Cilindro();

                    for (int i = 0; i < sondaggio1_MM.CilindroSondaggio.Count; i++)
                    {                        
                        Form_GM3D.model.Entities.Add(sondaggio1_MM.List_Mesh_Sondaggio[i], Layer_temp_modellazione);
                    }


                    sondaggio2_MM.Impostazioni_DimensioniSondaggio(RaggioSondaggio);
                    sondaggio2_MM.Cilindro();

                    for (int i = 0; i < sondaggio2_MM.CilindroSondaggio.Count; i++)
                    {
                        
                        Form_GM3D.model.Entities.Add(sondaggio2_MM.List_Mesh_Sondaggio[i], Layer_temp_modellazione);
                    }

                    Lista_Sondaggi_ModellazioneManuale.Add(sondaggio1_MM);
                    Lista_Sondaggi_ModellazioneManuale.Add(sondaggio2_MM);

                    Form_GM3D.model.Layers.TurnOn(Layer_temp_modellazione);

                    //Testa cilindro sondaggi
                    LineaTesta = new Line(sondaggio1_MM.P, sondaggio2_MM.P);
                    // LineaTesta joins the two heads and LineaBase joins the last base point of
                    // each borehole, framing the section; both are removed again by
                    // AnnullaModellazioneManuale.
                    Form_GM3D.model.Entities.Add(LineaTesta, Layer_temp_modellazione, Color.LightGray);
                    LineaBase = new Line(sondaggio1_MM.Lista_PuntiDiBase.Last(),
                                        sondaggio2_MM.Lista_PuntiDiBase.Last());
                    Form_GM3D.model.Entities.Add(LineaBase, Layer_temp_modellazione, Color.LightGray);


                    FontStyle fontStyle = FontStyle.Bold;       //grassetto
                    float dimensione = Class_DatiGenerali.DimensioneTestoEtichetteSondaggi;
                    // Each label sits 0.6 units above its borehole head point and shows the
                    // borehole code in bold at the configured label size.
                    var etichetta1 = new TextOnly(new Point3D(sondaggio1_MM.P.X, sondaggio1_MM.P.Y, sondaggio1_MM.P.Z + 0.6), sondaggio1_MM.CodiceSondaggio, new Font(bc.hc(29810), dimensione, fontStyle), Color.Black);
                    var etichetta2 = new TextOnly(new Point3D(sondaggio2_MM.P.X, sondaggio2_MM.P.Y, sondaggio2_MM.P.Z + 0.6), sondaggio2_MM.CodiceSondaggio, new Font(bc.hc(29810), dimensione, fontStyle), Color.Black);


                    Label_1_MM = etichetta1;
                    Label_2_MM = etichetta2;

                    Form_GM3D.model.ActiveViewport.Labels.Add(Label_1_MM);
                    Form_GM3D.model.ActiveViewport.Labels.Add(Label_2_MM);

                    // Rotation is locked, the selection colour changed and the origin symbol
                    // hidden while drawing in the plane; AnnullaModellazioneManuale restores all
                    // three.
                    Form_GM3D.model.ActiveViewport.Rotate.Enabled = false;

                    Form_GM3D.model.SelectionColor = Color.Yellow;
                    Form_GM3D.model.ActiveViewport.OriginSymbol.Visible = false;

                    // The first vector is passed as the view direction with Z as the up vector.
                    Form_GM3D.model.SetView(VettoreOrtogonalePiano_Model_Manual, Vector3D.AxisZ, true);
                    Form_GM3D.model.ZoomFit(50);
                    Form_GM3D.model.Entities.Regen();
                    Form_GM3D.model.Invalidate();

                    // The pick list and the flag are reset so that further borehole picks no
                    // longer build a plane until manual modelling is started again.
                    Lista_SondaggiModel_Manuale.Clear();
                    ImpostaPiano_ModellazioneManuale = false;
                    Specchia_MM = false;                    

                    SezioneManualeInCostruzione.Clear();
                    SezioneManualeInCostruzione = new SezioneManuale();

                    // The new section code is a fixed prefix plus the next number, so with two
                    // saved sections it ends in 3.
                    SezioneManualeInCostruzione.CodiceSezioneManuale = bc.hc(29801) + (Lista_SezioneManuale.Count + 1).ToString();
                    SezioneManualeInCostruzione.Piano_Modellazione_Manuale = Piano_Modellazione_Manuale;
                    SezioneManualeInCostruzione.VettoreOrtogonalePiano_Model_Manual = VettoreOrtogonalePiano_Model_Manual;
                    SezioneManualeInCostruzione.VettoreOrtogonalePiano_Model_Manual_2 = VettoreOrtogonalePiano_Model_Manual_2;
                    Messaggio_02_RibbonTextBox();
                }
            }
        }
    }
}
