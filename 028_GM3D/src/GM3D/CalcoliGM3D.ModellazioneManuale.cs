/*
 * Manages manual modelling of a soil section between two boreholes in the Eyeshot model, using
 * static fields of the partial class as shared state. Entering the mode hides other content,
 * places both borehole meshes and labels on a temporary layer, and orients the view on the section
 * plane. Markers, connection lines and click circles are each redrawn by first removing their
 * previous entities and then adding new ones. The layer list is built from all boreholes by
 * merging layers with the same type and colour and adding repeated layers. Surface points are then
 * gathered, layers are sorted by elevation, and the section keeps those present in either of its
 * two boreholes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
using devDept.Graphics;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using static GM3D.CalcoliGM3D;
using System.Data.Common;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Newtonsoft.Json.Linq;
using devDept.Eyeshot.Control.Labels;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        #region "Codice per la modellazione manuale della sezione del terreno"
        /// <summary>
        /// Switches to manual section editing: hides points and 3D content, clears selection on the
        /// section's layers, sets ModellazioneManuale_Attiva, adds both section boreholes as meshes
        /// on Layer_temp_modellazione, labels them, then locks rotation and looks along
        /// VettoreOrtogonalePiano_Model_Manual. It ends by clearing the selected-borehole list and
        /// resetting ImpostaPiano_ModellazioneManuale and Specchia_MM, so SpecchiaSezione starts
        /// from the unmirrored view.
        /// </summary>
        public static void PianoModellazione_ModificaSezioneManuale()
        {
            NascondiPunti();
            Nascondi3D_2();
            #region "HIDE ALL MODEL"
            Form_GM3D.model.Layers.TurnOff(Layer_Punti);
            for (int i = 0; i < SezioneManualeInCostruzione.List_obj_SezioneStrato.Count; i++)
            {
                SezioneManualeInCostruzione.List_obj_SezioneStrato[i].SezioneStrato.Selected = false;
            }
            #endregion
            ModellazioneManuale_Attiva = true;
            #region "#### INSERISCO I DUE SONDAGGI IN MODELLAZIONE MANUALE ####"
            // The temporary layer is added only if missing, so entering the mode again does not
            // add it twice; every temporary entity in this file goes onto it.
            if (!Form_GM3D.model.Layers.Contains(Layer_temp_modellazione))
            {
                Form_GM3D.model.Layers.Add(Layer_temp_modellazione);
            }
            // The radius is set before Cilindro is called; the loop indexes List_Mesh_Sondaggio up
            // to CilindroSondaggio.Count, so the mesh list must hold at least that many items or
            // the indexer throws.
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
            #endregion
            #region "Mostro etichette"
            System.Drawing.FontStyle stileFont = FontStyle.Bold;
            float DimTesto = Class_DatiGenerali.DimensioneTestoEtichetteSondaggi;
            // Labels sit 0.6 model units above each borehole's top point P; the static fields
            // Label_1_MM and Label_2_MM hold the same objects that are added to the viewport's
            // labels.
            TextOnly etich1 = new TextOnly(new Point3D(sondaggio1_MM.P.X, sondaggio1_MM.P.Y, sondaggio1_MM.P.Z + 0.6), sondaggio1_MM.CodiceSondaggio, new Font(Form_GM3D.FontName, DimTesto, stileFont), Color.Black);
            TextOnly etich2 = new TextOnly(new Point3D(sondaggio2_MM.P.X, sondaggio2_MM.P.Y, sondaggio2_MM.P.Z + 0.6), sondaggio2_MM.CodiceSondaggio, new Font(Form_GM3D.FontName, DimTesto, stileFont), Color.Black);
            Label_1_MM = etich1;
            Label_2_MM = etich2;
            Form_GM3D.model.ActiveViewport.Labels.Add(Label_1_MM);
            Form_GM3D.model.ActiveViewport.Labels.Add(Label_2_MM);
            #endregion
            // With rotation disabled the view stays on the direction set by SetView below, with
            // the Z axis as up vector.
            Form_GM3D.model.ActiveViewport.Rotate.Enabled = false;
            Form_GM3D.model.SelectionColor = Color.Yellow;
            Form_GM3D.model.ActiveViewport.OriginSymbol.Visible = false;
            Form_GM3D.model.SetView(VettoreOrtogonalePiano_Model_Manual, new Vector3D(0, 0, 1), true, 10, false);
            Form_GM3D.model.ZoomFit(50);
            Form_GM3D.model.Entities.Regen();
            Form_GM3D.model.Invalidate();
            // Pulisco lista dei sondaggi selezionati e imposto a false le istruzioni di
            // costruzione del piano di sezione.
            Lista_SondaggiModel_Manuale.Clear();
            ImpostaPiano_ModellazioneManuale = false;
            Specchia_MM = false;
            Messaggio_02_RibbonTextBox();
        }
        /// <summary>
        /// Toggles between the two viewing directions of the section plane and flips Specchia_MM to
        /// match; the click circles are redrawn because DisegnoCerchiStratoSingolo offsets them
        /// along the normal chosen by the current Specchia_MM.
        /// </summary>
        public static void SpecchiaSezione()
        {
            if (Specchia_MM == false)
            {
                Form_GM3D.model.SetView(VettoreOrtogonalePiano_Model_Manual_2, new Vector3D(0, 0, 1), true, 10, false);
                Specchia_MM = true;
            }
            else
            {
                Form_GM3D.model.SetView(VettoreOrtogonalePiano_Model_Manual, new Vector3D(0, 0, 1), true, 10, false);
                Specchia_MM = false;
            }
            DisegnoCerchiStratoSingolo();
            Form_GM3D.model.ZoomFit(50);
            Form_GM3D.model.Invalidate();
        }
        /// <summary>
        /// Returns true only when both boreholes have the same soil type and the same colour, and
        /// neither colour is Color.Empty; for example equal types with both colours still unset
        /// give false.
        /// </summary>
        public static bool ControlloInizioDisegno()
        {
            #region "Il controllo verifica se per i sondaggi 1 e 2 sono stati inseriti i dati dello stesso strato: ovvero"
            // #### CONTROLLO INIZIO DISEGNO (STRATIGRAFIA UGUALE) ####
            // Se lo strato del sondaggio 1 è uguale a quello dello strato del sondaggio 2, inizio a disegnare le linee di collegamento
            // tra i pti sup. e tra i pti infer. di ogni strato; su questa base prepare la lista degli strati in modo unitario e
            // univoco per poter cosi disegnare le facce di contorno e delle superfici.
            #endregion
            if (TipoTerreno1_MM == TipoTerreno2_MM && Colore1_MM == Colore2_MM && Colore1_MM != Color.Empty && Colore2_MM != Color.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region "Metodi per riferimento dello strato attivo nella modellazione manuale"
        /// <summary>
        /// Removes every marker mesh from the model and then empties the list, so the next
        /// DisegnaRiferimentoStrati starts from nothing.
        /// </summary>
        public static void CancellaRiferimentoStrati()
        {
            foreach (Entity item in List_RiferimentoStrati)
            {
                Form_GM3D.model.Entities.Remove(item);
            }
            List_RiferimentoStrati.Clear();
        }
        /// <summary>
        /// Draws red rings at the top and bottom of the active layer on each selected borehole:
        /// each ring is a cylinder 1.2 times the borehole radius and 0.2 units tall, centred on the
        /// point. For example with radius 0.5 a ring of radius 0.6 spans Z-0.1 to Z+0.1. Old
        /// markers are removed first, so repeated calls never stack them.
        /// </summary>
        public static void DisegnaRiferimentoStrati()
        {
            CancellaRiferimentoStrati();
            Color C = System.Drawing.Color.Red;
            // A borehole gets markers only when both its points are set and it is selected; the
            // second borehole is checked the same way on its own.
            if (PuntoSuperiore1_MM != null & PuntoInferiore1_MM != null && Sondaggi1_Selezionato)
            {
                Point3D P2 = new Point3D(PuntoSuperiore1_MM.X, PuntoSuperiore1_MM.Y, PuntoSuperiore1_MM.Z + 0.1);
                Point3D P3 = new Point3D(PuntoSuperiore1_MM.X, PuntoSuperiore1_MM.Y, PuntoSuperiore1_MM.Z - 0.1);
                Mesh cil = Mesh.CreateCylinder(RaggioSondaggio * 1.2, P2, P3, 30);
                List_RiferimentoStrati.Add(cil, C);
                Point3D P4 = new Point3D(PuntoInferiore1_MM.X, PuntoInferiore1_MM.Y, PuntoInferiore1_MM.Z + 0.1);
                Point3D P5 = new Point3D(PuntoInferiore1_MM.X, PuntoInferiore1_MM.Y, PuntoInferiore1_MM.Z - 0.1);
                Mesh cil1 = Mesh.CreateCylinder(RaggioSondaggio * 1.2, P4, P5, 30);
                List_RiferimentoStrati.Add(cil1, C);
            }
            if (PuntoSuperiore2_MM != null & PuntoInferiore2_MM != null && Sondaggi2_Selezionato)
            {
                Point3D P2 = new Point3D(PuntoSuperiore2_MM.X, PuntoSuperiore2_MM.Y, PuntoSuperiore2_MM.Z + 0.1);
                Point3D P3 = new Point3D(PuntoSuperiore2_MM.X, PuntoSuperiore2_MM.Y, PuntoSuperiore2_MM.Z - 0.1);
                Mesh cil = Mesh.CreateCylinder(RaggioSondaggio * 1.2, P2, P3, 30);
                List_RiferimentoStrati.Add(cil, C);
                Point3D P4 = new Point3D(PuntoInferiore2_MM.X, PuntoInferiore2_MM.Y, PuntoInferiore2_MM.Z + 0.1);
                Point3D P5 = new Point3D(PuntoInferiore2_MM.X, PuntoInferiore2_MM.Y, PuntoInferiore2_MM.Z - 0.1);
                Mesh cil1 = Mesh.CreateCylinder(RaggioSondaggio * 1.2, P4, P5, 30);
                List_RiferimentoStrati.Add(cil1, C);
            }
            // The whole list is added once after both blocks; when neither borehole qualifies it
            // is empty and nothing is drawn.
            Form_GM3D.model.Entities.AddRange(List_RiferimentoStrati, Layer_temp_modellazione);
            Form_GM3D.model.Invalidate();
        }
        #endregion
        #region "Metodi per crezioni per collegare punti sup. o inf. di due strati paralleli nella modellazione manuale "
        /// <summary>
        /// Removes the two connection lines from the model; the fields keep their references until
        /// DisegnoLineeTraDueStrati assigns new lines.
        /// </summary>
        public static void CancellaLineeTraDueStrati()
        {
            Form_GM3D.model.Entities.Remove(LineaCollegamentoSuperiore);
            Form_GM3D.model.Entities.Remove(LineaCollegamentoInferiore);
        }
        /// <summary>
        /// Draws grey top-to-top and bottom-to-bottom lines between the two boreholes only when
        /// both are selected and ControlloInizioDisegno confirms the same layer; otherwise the
        /// previous lines just stay removed.
        /// </summary>
        public static void DisegnoLineeTraDueStrati()
        {
            CancellaLineeTraDueStrati();
            if (Sondaggi1_Selezionato && Sondaggi2_Selezionato && ControlloInizioDisegno())
            {
                LineaCollegamentoSuperiore = new Line(PuntoSuperiore1_MM, PuntoSuperiore2_MM);
                Form_GM3D.model.Entities.Add(LineaCollegamentoSuperiore, Layer_temp_modellazione, Color.LightGray);
                LineaCollegamentoInferiore = new Line(PuntoInferiore1_MM, PuntoInferiore2_MM);
                Form_GM3D.model.Entities.Add(LineaCollegamentoInferiore, Layer_temp_modellazione, Color.LightGray);
                Form_GM3D.model.Invalidate();
            }
        }
        #endregion
        # region "Funzioni per immagini da inserire nel tree view"
        /// <summary>
        /// Builds one 16 by 16 solid square per entry of Lista_Strati_MM, in the same order, so
        /// icon i matches layer i; the icon list is cleared first.
        /// </summary>
        public static void CreaImageStratiTreeView()
        {
            #region "Leggo le icone rappresentative dei singoli strati e le inserisco in una ImageList"
            Lista_IconeStrati.Clear();
            for (int i = 0; i < Lista_Strati_MM.Count; i++)
            {
                Bitmap bitmap = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    using (Brush brush = new SolidBrush(Lista_Strati_MM[i].ColoreStrato))
                    {
                        g.FillRectangle(brush, 0, 0, 16, 16); // Disegna il quadrato del colore
                    }
                }
                Lista_IconeStrati.Add(bitmap);
            }
            #endregion
        }
        /// <summary>
        /// Returns a new 16 by 16 bitmap filled with the given colour; the caller owns the returned
        /// image.
        /// </summary>
        public static Bitmap CreaBitmapListView(Color colore)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                using (Brush brush = new SolidBrush(colore))
                {
                    g.FillRectangle(brush, 0, 0, 16, 16); // Disegna il quadrato del colore
                }
            }
            return bitmap;
        }
        /// <summary>
        /// Returns a new 16 by 16 bitmap scaled from the given one; the source bitmap is left as it
        /// is.
        /// </summary>
        public static Bitmap CreaBitmapListView_Bitmap(Bitmap bitmap)
        {
            return new Bitmap(bitmap, 16, 16);
        }
        #endregion
        #region "Disegno cerchi sezione singolo"
        /// <summary>
        /// Removes all click circles and click points from the model, then clears those two lists
        /// and the list of source points, which must stay index-aligned with the click points.
        /// </summary>
        public static void CancellaCerchi()
        {
            foreach (Circle obj in Lista_Cerchi)
            {
                Form_GM3D.model.Entities.Remove(obj);
            }
            foreach (Entity item in Lista_Punti_ClickStratoSingolo)
            {
                Form_GM3D.model.Entities.Remove(item);
            }
            Lista_Cerchi.Clear();
            Lista_Punti_ClickStratoSingolo.Clear();
            Lista_PuntiCollegatiA_Punti_ClickStratoSingolo.Clear();
        }
        /// <summary>
        /// When exactly one borehole is selected, draws a circle and a clickable point at the top
        /// and at every base point of the other borehole. Each shape is shifted along the normal
        /// that matches the current viewing direction. When both or neither are selected, only the
        /// removal runs and empty lists are added.
        /// </summary>
        public static void DisegnoCerchiStratoSingolo()
        {
            CancellaCerchi();
            if (Sondaggi1_Selezionato && Sondaggi2_Selezionato == false)
            {
                // The loop starts at -1 so the top point P comes first; with 3 base points it runs
                // 4 times, for i = -1, 0, 1, 2.
                for (int i = -1; i < sondaggio2_MM.Lista_PuntiDiBase.Count; i++)
                {
                    Point3D P;
                    if (i == -1)
                    {
                        P = sondaggio2_MM.P;
                    }
                    else
                    {
                        P = sondaggio2_MM.Lista_PuntiDiBase[i];
                    }
                    Circle C = new Circle(Piano_Modellazione_Manuale, P, 0.5 * RaggioSondaggio);
                    devDept.Eyeshot.Entities.Point PT = new devDept.Eyeshot.Entities.Point(P.X, P.Y, P.Z, 10);
                    // The unshifted point is stored at the same index as its click point, so a
                    // clicked point maps back to the real borehole point.
                    Lista_PuntiCollegatiA_Punti_ClickStratoSingolo.Add(P);
                    Vector3D VetOrtg = new Vector3D();
                    if (Specchia_MM == false)
                    {
                        VetOrtg = VettoreOrtogonalePiano_Model_Manual;
                    }
                    else
                    {
                        VetOrtg = VettoreOrtogonalePiano_Model_Manual_2;
                    }
                    // The shift scales X and Y by the borehole radius but Z by 1.0; for example a
                    // normal (0.6, 0.8, 0) with radius 0.5 gives a shift of (0.3, 0.4, 0).
                    double a = RaggioSondaggio * VetOrtg.X;
                    double b = RaggioSondaggio * VetOrtg.Y;
                    double c = 1.0 * VetOrtg.Z;
                    Translation T = new Translation(new Vector3D(a, b, c));
                    C.TransformBy(T);
                    PT.TransformBy(T);
                    Lista_Cerchi.Add(C);
                    Lista_Punti_ClickStratoSingolo.Add(PT);
                }
            }
            // Same steps as the block above with the roles swapped: selecting borehole 2 alone
            // offers the points of borehole 1.
            if (Sondaggi1_Selezionato == false && Sondaggi2_Selezionato)
            {
                for (int i = -1; i < sondaggio1_MM.Lista_PuntiDiBase.Count; i++)
                {
                    Point3D P;
                    if (i == -1)
                    {
                        P = sondaggio1_MM.P;
                    }
                    else
                    {
                        P = sondaggio1_MM.Lista_PuntiDiBase[i];
                    }
                    Circle C = new Circle(Piano_Modellazione_Manuale, P, 0.5 * RaggioSondaggio);
                    devDept.Eyeshot.Entities.Point PT = new devDept.Eyeshot.Entities.Point(P.X, P.Y, P.Z, 10);
                    Lista_PuntiCollegatiA_Punti_ClickStratoSingolo.Add(P);
                    Vector3D VetOrtg = new Vector3D();
                    if (Specchia_MM == false)
                    {
                        VetOrtg = VettoreOrtogonalePiano_Model_Manual;
                    }
                    else
                    {
                        VetOrtg = VettoreOrtogonalePiano_Model_Manual_2;
                    }
                    double a = RaggioSondaggio * VetOrtg.X;
                    double b = RaggioSondaggio * VetOrtg.Y;
                    double c = 1.0 * VetOrtg.Z;
                    Translation T = new Translation(new Vector3D(a, b, c));
                    C.TransformBy(T);
                    PT.TransformBy(T);
                    Lista_Cerchi.Add(C);
                    Lista_Punti_ClickStratoSingolo.Add(PT);
                }
            }
            // Circles use red at alpha 100 and points solid red, both on the temporary layer.
            Form_GM3D.model.Entities.AddRange(Lista_Cerchi, Layer_temp_modellazione, Color.FromArgb(100, Color.Red));
            Form_GM3D.model.Entities.AddRange(Lista_Punti_ClickStratoSingolo, Layer_temp_modellazione, Color.Red);
        }
        #endregion
        #region "Funzioni per creazione Lista Strati per Modellazione Manuale"
        /// <summary>
        /// Empties the manual layer list, removes from the model each CAD layer named in
        /// Lista_Nomi_LayerStrati that exists, and clears the repeated-layer and elevation lists;
        /// Lista_Nomi_LayerStrati itself is not cleared here.
        /// </summary>
        private static void CancellaStrati_MM()
        {
            Lista_Strati_MM.Clear();
            for (int i = 0; i < Lista_Nomi_LayerStrati.Count; i++)
            {
                if (Form_GM3D.model.Layers.Contains(Lista_Nomi_LayerStrati[i]))
                {
                    Form_GM3D.model.Layers.Remove(Lista_Nomi_LayerStrati[i]);
                }
            }
            Lista_StratiDoppi.Clear();
            ListaPosizioneSondaggio_Strato.Clear();
        }
        /// <summary>
        /// Records layer IndiceStrato of borehole S as repeated when another layer of the same
        /// borehole has the same type and colour. cont starts at -1 so the layer's own match is not
        /// counted: a pair appearing three times gives cont = 2. An entry equal to a stored one in
        /// borehole, count, type and colour is skipped, so only the first occurrence's index is
        /// kept.
        /// </summary>
        private static void SalvaStratiDoppi_Temp(Sondaggio S, int IndiceSondaggio, int IndiceStrato)
        {
            string TipoTerreno = S.List_TipoStrato[IndiceStrato];
            Color col = S.List_ColoreStrato[IndiceStrato];
            int cont = -1;
            for (int i = 0; i < S.NumeroStrati; i++)
            {
                if (TipoTerreno == S.List_TipoStrato[i] && col == S.List_ColoreStrato[i])
                {
                    cont = cont + 1;
                }
            }
            if (cont > 0)
            {
                StratiDoppi SD = new StratiDoppi();
                SD.indiceSondaggio = IndiceSondaggio;
                SD.indice_elementoLista = IndiceStrato;
                SD.NumeroStratiUguali = cont;
                SD.TipoDiStrato = TipoTerreno;
                SD.ColoreStrato = col;
                bool add = true;
                for (int i = 0; i < Lista_StratiDoppi.Count; i++)
                {
                    if (SD.indiceSondaggio == Lista_StratiDoppi[i].indiceSondaggio &&
                    SD.NumeroStratiUguali == Lista_StratiDoppi[i].NumeroStratiUguali &&
                    SD.TipoDiStrato == Lista_StratiDoppi[i].TipoDiStrato && SD.ColoreStrato == Lista_StratiDoppi[i].ColoreStrato)
                    {
                        add = false;
                        break;
                    }
                }
                if (add == true)
                {
                    Lista_StratiDoppi.Add(SD);
                }
            }
        }
        /// <summary>
        /// Builds the manual layer list. Everything is cleared first only when no manual section
        /// exists yet. Only when no section is being edited (index -1) is each borehole layer
        /// collected once per match by Strato.Uguale, with its starting elevation recorded
        /// alongside. Repeated layers are then appended, surfaces gathered and the list sorted. The
        /// section's own layer list is refilled in every case.
        /// </summary>
        public static void CreaTuttiGliStrati_MM()
        {
            if (Lista_SezioneManuale.Count == 0)
            {
                CancellaStrati_MM();
            }
            #region "Creo la lista dei valori reali"
            if (IndiceSezioneManuale_Modifica == -1)
            {
                for (int i = 0; i < Lista_Sondaggi.Count; i++)
                {
                    Sondaggio S = Lista_Sondaggi[i];
                    for (int c = 0; c < S.NumeroStrati; c++)
                    {
                        SalvaStratiDoppi_Temp(S, i, c);
                        Strato Stratotemp = new Strato();
                        Stratotemp.ColoreStrato = S.List_ColoreStrato[c];
                        Stratotemp.TipoStrato = S.List_TipoStrato[c];
                        // Material data is copied only when the borehole has material names;
                        // List_MaterialeStrato is read at the same index c, so it must be at least
                        // as long.
                        if (S.List_Nomi_MaterialeStrato.Count > 0)
                        {
                            Stratotemp.NomeMaterialeStrato = S.List_Nomi_MaterialeStrato[c];
                            Stratotemp.MaterialeStrato = S.List_MaterialeStrato[c];
                        }
                        bool Aggiungo = true;
                        if (Lista_Strati_MM.Count > 0)
                        {
                            Aggiungo = false;
                            for (int L = 0; L < Lista_Strati_MM.Count; L++)
                            {
                                if (Stratotemp.Uguale(Stratotemp, Lista_Strati_MM[L]))
                                {
                                    Aggiungo = false;
                                    break;
                                }
                                else
                                {
                                    Aggiungo = true;
                                }
                            }
                        }
                        if (Aggiungo == true)
                        {
                            // The design name joins the trimmed type with the Color text; for
                            // example type Sand with Color.Red gives SandColor [Red].
                            Stratotemp.NomeStrato_Progettazione = Stratotemp.TipoStrato.Trim() + Stratotemp.ColoreStrato.ToString().Trim();
                            Lista_Strati_MM.Add(Stratotemp);
                            // The starting elevation is P.Z for the first layer, otherwise P.Z
                            // plus the previous layer's depth value; with P.Z = 100 and a previous
                            // value of 4 the key is 104. This list stays index-aligned with
                            // Lista_Strati_MM, which OrdinaGliStratiPerAltezza relies on.
                            if (c == 0.0)
                            {
                                ListaPosizioneSondaggio_Strato.Add(S.P.Z);
                            }
                            else
                            {
                                ListaPosizioneSondaggio_Strato.Add(S.P.Z + S.List_ProfonditaStrato[c - 1]);
                            }
                        }
                        Lista_Nomi_LayerStrati = Lista_Nomi_LayerStrati.Distinct().ToList();
                    }
                }
                // Order matters: repeated layers enter Lista_Strati_MM before surfaces are
                // gathered and before sorting, and each adds its own elevation so keys and layers
                // keep the same count.
                AggiungoStratiDoppiallaLista_MM();
                AggiungoSuperficiAgliStrati_DaSondaggi();
                OrdinaGliStratiPerAltezza();
            }
            #endregion
            RiempiOggettoSezioneManuale_1();
        }
        /// <summary>
        /// Appends one extra Strato per entry of Lista_StratiDoppi, copying type, colour and
        /// material from the borehole layer the entry points at, and registers a new CAD layer for
        /// it.
        /// </summary>
        private static void AggiungoStratiDoppiallaLista_MM()
        {
            for (int i = 0; i < Lista_StratiDoppi.Count; i++)
            {
                Strato ST = new Strato();

                int IndiceSondaggio = Lista_StratiDoppi[i].indiceSondaggio;
                int IndiceStrato = Lista_StratiDoppi[i].indice_elementoLista;

                ST.ColoreStrato = Lista_Sondaggi[IndiceSondaggio].List_ColoreStrato[IndiceStrato];
                ST.TipoStrato = Lista_Sondaggi[IndiceSondaggio].List_TipoStrato[IndiceStrato];
                if (Lista_Sondaggi[IndiceSondaggio].List_Nomi_MaterialeStrato.Count > 0)
                {
                    ST.NomeMaterialeStrato = Lista_Sondaggi[IndiceSondaggio].List_Nomi_MaterialeStrato[IndiceStrato];
                    ST.MaterialeStrato = Lista_Sondaggi[IndiceSondaggio].List_MaterialeStrato[IndiceStrato];
                }
                // The repeated layer's top is taken from its next occurrence in the borehole.
                Sondaggio SQ = Lista_Sondaggi[IndiceSondaggio];
                int IndiceQuota = IndiceStrato;
                for (int k = IndiceStrato + 1; k < SQ.NumeroStrati; k++)
                {
                    if (SQ.List_TipoStrato[k] == ST.TipoStrato && SQ.List_ColoreStrato[k] == ST.ColoreStrato)
                    {
                        IndiceQuota = k;
                        break;
                    }
                }
                // The same elevation rule as in CreaTuttiGliStrati_MM: index 0 uses P.Z, otherwise
                // P.Z plus the depth at IndiceQuota - 1. If no later occurrence is found,
                // IndiceQuota stays at the entry's own index.
                double QuotaStrato = IndiceQuota == 0 ? SQ.P.Z : SQ.P.Z + SQ.List_ProfonditaStrato[IndiceQuota - 1];
                // Each repeated layer gets its own CAD layer and a name numbered after the
                // current list length. For example, with 4 layers the name ends in _5. No entry
                // repeats an earlier one: SalvaStratiDoppi_Temp stores each borehole, repeat
                // count, type and colour only once.
                string S = "Layer_Strato_" + (Lista_Strati_MM.Count + 1);
                Lista_Nomi_LayerStrati.Add(S);
                Form_GM3D.model.Layers.Add(S);
                ST.NomeStrato = StringStrato + "_" + (Lista_Strati_MM.Count + 1);
                ListaPosizioneSondaggio_Strato.Add(QuotaStrato);
                Lista_Strati_MM.Add(ST);
            }
        }
        /// <summary>
        /// For every manual layer, scans all boreholes and collects top and bottom points of each
        /// layer with the same type and colour. The first layer's top is the borehole top P, any
        /// other layer's top is the previous base point, and the bottom is its own base point.
        /// Distinct drops equal points; a repeated layer shares type and colour with its original,
        /// so both get the same point sets.
        /// </summary>
        private static void AggiungoSuperficiAgliStrati_DaSondaggi()
        {
            for (int i = 0; i < Lista_Strati_MM.Count; i++)
            {
                Strato ST = Lista_Strati_MM[i];
                string tipo = ST.TipoStrato;
                Color col = ST.ColoreStrato;
                for (int s = 0; s < Lista_Sondaggi.Count; s++)
                {
                    Sondaggio S = Lista_Sondaggi[s];
                    for (int l = 0; l < S.NumeroStrati; l++)
                    {
                        if (tipo == S.List_TipoStrato[l] && col == S.List_ColoreStrato[l])
                        {
                            if (l == 0)
                            {
                                ST.Lista_SuperficieSuperiore.Add(S.P);
                                ST.Lista_SuperficieInferiore.Add(S.Lista_PuntiDiBase[l]);
                            }
                            else
                            {
                                ST.Lista_SuperficieSuperiore.Add(S.Lista_PuntiDiBase[l - 1]);
                                ST.Lista_SuperficieInferiore.Add(S.Lista_PuntiDiBase[l]);
                            }
                            ST.Lista_SuperficieSuperiore = ST.Lista_SuperficieSuperiore.Distinct().ToList();
                            ST.Lista_SuperficieInferiore = ST.Lista_SuperficieInferiore.Distinct().ToList();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Refills the section's layer list with new Strato objects that hold only name, type and
        /// colour, one for each manual layer whose type and colour appear in at least one of the
        /// two section boreholes; the order of Lista_Strati_MM is kept.
        /// </summary>
        public static void RiempiOggettoSezioneManuale_1()
        {
            SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Clear();
            for (int i = 0; i < Lista_Strati_MM.Count; i++)
            {
                bool incluso1 = false;
                bool incluso2 = false;
                for (int j = 0; j < sondaggio1_MM.List_TipoStrato.Count; j++)
                {
                    if (Lista_Strati_MM[i].TipoStrato == sondaggio1_MM.List_TipoStrato[j] && Lista_Strati_MM[i].ColoreStrato == sondaggio1_MM.List_ColoreStrato[j])
                    {
                        incluso1 = true;
                        break;
                    }
                }
                for (int j = 0; j < sondaggio2_MM.List_TipoStrato.Count; j++)
                {
                    if (Lista_Strati_MM[i].TipoStrato == sondaggio2_MM.List_TipoStrato[j] && Lista_Strati_MM[i].ColoreStrato == sondaggio2_MM.List_ColoreStrato[j])
                    {
                        incluso2 = true;
                        break;
                    }
                }
                if (incluso1 || incluso2)
                {
                    Strato strato1 = new Strato();
                    strato1.NomeStrato_Progettazione = Lista_Strati_MM[i].TipoStrato.Trim() + Lista_Strati_MM[i].ColoreStrato.ToString().Trim();
                    strato1.TipoStrato = Lista_Strati_MM[i].TipoStrato;
                    strato1.ColoreStrato = Lista_Strati_MM[i].ColoreStrato;
                    SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Add(strato1);
                }
            }
        }
        /// <summary>
        /// Sorts Lista_Strati_MM from highest to lowest starting elevation and renumbers NomeStrato
        /// from 1, only when no manual section exists yet. Example: keys 97, 104, 90 sort ascending
        /// to 90, 97, 104 and are then reversed, so the layer at 104 becomes StringStrato_1.
        /// </summary>
        public static void OrdinaGliStratiPerAltezza()
        {
            if (Lista_SezioneManuale.Count == 0)
            {
                Strato[] ST = Lista_Strati_MM.ToArray();
                // Array.Sort reorders ST in step with the keys, which are the starting elevations
                // recorded per layer. A key array is built here, so
                // ListaPosizioneSondaggio_Strato itself keeps its order. The keys and ST must have
                // the same length or Array.Sort throws.
                Array.Sort(ListaPosizioneSondaggio_Strato.ToArray(), ST);
                // Reversing the ascending result gives descending elevation; Array.Sort is
                // unstable, so layers with equal keys have no guaranteed order.
                Array.Reverse(ST);
                Lista_Strati_MM.Clear();
                for (int i = 0; i < ST.Length; i++)
                {
                    // Names set earlier, including those from AggiungoStratiDoppiallaLista_MM, are
                    // overwritten here with the sorted position.
                    ST[i].NomeStrato = StringStrato + "_" + (i + 1).ToString();
                    Lista_Strati_MM.Add(ST[i]);
                }
            }
        }
        #endregion
        #endregion
    }
}
