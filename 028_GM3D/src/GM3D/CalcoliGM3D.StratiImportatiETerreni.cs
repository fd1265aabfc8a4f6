/*
 * Rebuilds geological layers from an imported text file and keeps the soil archive CSV in step
 * with an in-memory list. Both import methods first scan TestoImportato from IndiceIniziale for
 * header lines made of a marker string followed by the layer number, and remember the line just
 * after each header. They then read point, height, type and colour blocks from those lines until
 * the end-of-sequence marker, fill a new Strato, resolve its material or colour, add a named layer
 * to Form_GM3D.model and build the layer's 3D mesh from its surfaces plus side faces. Each ends by
 * registering the layer in Lista_Strato and under Nodo_Strati in the tree. LeggiTerreniDaCSV fills
 * Lista_ArchivioTerreni from the archive file and Modifica_CSV writes that list back in the same
 * column layout.
 */
using C1.Win.Ribbon;
using ClassLibrary_GM3D;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using GM3D.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Builds one layer from its blocks in TestoImportato; side faces come from four-segment
        /// groups stored after the lateral-surface header, one group looked up per upper-boundary
        /// point.
        /// </summary>
        private static void DisegnoStrato_Importato(List<string> TestoImportato, int IndiceIniziale, int NumeroStrato)
        {
            Char Delimiter = ';';
            // Each index holds the line just after its header; a header that never appears leaves
            // 0, so that block is read from the first line of TestoImportato.
            int Indice_Linea_SuperiorePt = 0;
            int Indice_Linea_InferiorePt = 0;
            int Indice_Bordo_SuperiorePt = 0;
            int Indice_Bordo_InferiorePt = 0;
            int Indice_AltezzaStratoPt = 0;
            int Indice_ColoreStrato = 0;
            int Indice_TipoStrato = 0;
            int Indice_LineeContornoFacceLaterali_SDP = 0;
            // Headers are compared for exact equality, so for layer 1 the line must be the marker
            // text immediately followed by "1"; if a header occurs more than once the last
            // occurrence wins, because the scan always runs to the end of the list.
            for (int Indice = IndiceIniziale; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_superficie_superiore}{NumeroStrato}")
                { Indice_Linea_SuperiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_superficie_inferiore}{NumeroStrato}")
                { Indice_Linea_InferiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_bordo_superiore}{NumeroStrato}")
                { Indice_Bordo_SuperiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_bordo_inferiore}{NumeroStrato}")
                { Indice_Bordo_InferiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_altezza_stratoPt}{NumeroStrato}")
                { Indice_AltezzaStratoPt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Colore}{NumeroStrato}")
                { Indice_ColoreStrato = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Tipo}{NumeroStrato}")
                { Indice_TipoStrato = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_superficie_lateral_super}{NumeroStrato}")
                { Indice_LineeContornoFacceLaterali_SDP = Indice + 1; }
            }

            // Collects all parsed data for this layer before it is added to Lista_Strato at the
            // end.
            Strato LStrato = new();


            #region Superficie Superiore
            // Reads one "x;y;z" point per line until Fine_Sequenza_Coord; a line with fewer than
            // three fields or a non-numeric value throws, and nothing in this method catches it
            // outside the material section.
            for (int Indice = Indice_Linea_SuperiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2]));
                LStrato.Lista_SuperficieSuperiore.Add(P);
            }

            #endregion

            #region Superficie Inferiore
            // Same pattern for the lower surface; these points feed mesh_inf and, through a second
            // triangulation, mesh_strato3D.
            for (int Indice = Indice_Linea_InferiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2]));
                LStrato.Lista_SuperficieInferiore.Add(P);
            }
            #endregion

            #region Bordo Superiore
            // Upper boundary points; their count decides how many lateral face groups are looked
            // up when the mesh is built.
            for (int Indice = Indice_Bordo_SuperiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2])); ;
                LStrato.Lista_BordoSuperiore.Add(P);
            }
            #endregion

            #region BordoIsuperiore
            // Lower boundary points are only stored here; this method does not use them to build
            // geometry.
            for (int Indice = Indice_Bordo_InferiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2])); ;
                LStrato.Lista_BordoInferiore.Add(P);
            }
            #endregion

            #region Lista Altezza_SondaggioPt
            // Heights are a single number per line, not a triplet, so each line is converted
            // whole.
            for (int Indice = Indice_AltezzaStratoPt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                LStrato.Lista_AltezzaSondaggio.Add(Convert.ToDouble(TestoImportato[Indice]));
            }
            #endregion


            #region Tipo Strato
            // The type is read before the colour so the catch block below can match this type
            // against the surveys.
            LStrato.TipoStrato = TestoImportato[Indice_TipoStrato];

            // The colour slot holds either the texture marker, in which case the material name
            // sits three lines further down, or an integer ARGB colour.
            string InfoTexture = TestoImportato[Indice_ColoreStrato];
            try
            {
                if (InfoTexture == Stringhe_GM3D.ProvaAssegnamento_Brep_Path_Texture)
                {
                    string NomeMaterialeDaLeggere = TestoImportato[Indice_ColoreStrato + 3];
                    // The stored name is normalised by replacing References_Percentuale_Mat with
                    // Sotitui_Percentuale_Mat before it becomes the material name.
                    NomeMaterialeDaLeggere = NomeMaterialeDaLeggere.Replace(Stringhe_GM3D.References_Percentuale_Mat, Stringhe_GM3D.Sotitui_Percentuale_Mat);
                    LStrato.ColoreStrato = Color.Empty;
                    Material MatCaricato = Class_EyeshotUtilities.CreaMateriale(NomeMaterialeDaLeggere);
                    MatCaricato.Name = NomeMaterialeDaLeggere;
                    LStrato.NomeMaterialeStrato = MatCaricato.Name;
                    LStrato.MaterialeStrato = MatCaricato;
                    // The material is registered in the model only once per name, so when several
                    // layers share a texture the model keeps the first one loaded.
                    if (!Form_GM3D.model.Materials.Contains(LStrato.NomeMaterialeStrato))
                    {
                        Form_GM3D.model.Materials.Add(LStrato.NomeMaterialeStrato, LStrato.MaterialeStrato);
                    }

                }
                else
                {

                    // Example: the line "-16777216" gives 0xFF000000, opaque black. A layer with a
                    // plain colour still gets the transparent material, so later code tells the
                    // two cases apart by the material name.
                    int Colore = Convert.ToInt32(TestoImportato[Indice_ColoreStrato]);
                    LStrato.ColoreStrato = Color.FromArgb(Colore);
                    Material MatCaricato = Class_EyeshotUtilities.CreaMaterialeTrasparente(Resources.TextureTrasparente);
                    MatCaricato.Name = Stringhe_GM3D.NameMatTransparent;
                    LStrato.NomeMaterialeStrato = MatCaricato.Name;
                    LStrato.MaterialeStrato = MatCaricato;

                }

            }
            catch
            {
                // Reached when the colour line is neither the marker nor an integer, or any step
                // above throws. The colour is taken from every survey layer whose type equals this
                // layer's type, the last match winning, and those survey entries are switched to
                // the transparent material; with no match the layer keeps whatever values Strato
                // starts with.
                for (int Indice_i = 0; Indice_i < Lista_Sondaggi.Count; Indice_i++)
                {
                    for (int Indice_j = 0; Indice_j < Lista_Sondaggi[Indice_i].List_TipoStrato.Count; Indice_j++)
                    {

                        if (Lista_Sondaggi[Indice_i].List_TipoStrato[Indice_j] == LStrato.TipoStrato)
                        {
                            LStrato.ColoreStrato = Lista_Sondaggi[Indice_i].List_ColoreStrato[Indice_j];
                            Material MatCaricato = Class_EyeshotUtilities.CreaMaterialeTrasparente(Resources.TextureTrasparente);
                            MatCaricato.Name = Stringhe_GM3D.NameMatTransparent;
                            LStrato.NomeMaterialeStrato = MatCaricato.Name;
                            LStrato.MaterialeStrato = MatCaricato;
                            // Element Indice_j, the matching layer, is overwritten directly.
                            Lista_Sondaggi[Indice_i].List_MaterialeStrato[Indice_j] = MatCaricato;
                            Lista_Sondaggi[Indice_i].List_Nomi_MaterialeStrato[Indice_j] = Stringhe_GM3D.NameMatTransparent;
                            Lista_Sondaggi[Indice_i].List_TipoDiTexture[Indice_j] = true;
                        }
                    }
                }
            }
            #endregion



            #region Layer
            // The layer name is Stringhe_GM3D.Strato followed by the number, e.g. layer 3 ends in
            // "3"; the same name is used for the model layer and for Strati3D.
            string Nome = $"{Stringhe_GM3D.Strato}{NumeroStrato}";
            Lista_Nomi_LayerStrati.Add(Nome);
            Form_GM3D.model.Layers.Add(Nome);
            #endregion

            #region Creazione Mesh 3D          
            // mesh_strato3D starts from its own triangulation of the lower points rather than from
            // mesh_inf, so the merges below change only this combined mesh.
            LStrato.mesh_sup = Utility.Triangulate(LStrato.Lista_SuperficieSuperiore, Mesh.natureType.Plain);
            LStrato.mesh_inf = Utility.Triangulate(LStrato.Lista_SuperficieInferiore, Mesh.natureType.Plain);
            LStrato.mesh_strato3D = Utility.Triangulate(LStrato.Lista_SuperficieInferiore, Mesh.natureType.Plain);
            LStrato.mesh_strato3D.MergeWith(LStrato.mesh_sup, true, true);

            // For each upper boundary point i, searches from the lateral-surface header for the
            // line LinesSuperfLat, a space and i+1; e.g. 10 boundary points look up groups 1 to
            // 10, and each search restarts from the same start line.
            for (int Indice = 0; Indice < LStrato.Lista_BordoSuperiore.Count; Indice++)
            {
                // Lets the form process pending messages during a loop that may run long.
                System.Windows.Forms.Application.DoEvents();
                List<devDept.Eyeshot.Entities.Line> LineeDelBordo = new();
                for (int j = Indice_LineeContornoFacceLaterali_SDP; j < TestoImportato.Count; j++)
                {
                    if (TestoImportato[j] == $"{Stringhe_GM3D.LinesSuperfLat} {Indice + 1}")
                    {

                        // Takes exactly the four lines after the group header, each holding two
                        // endpoints as "x;y;z:x;y;z"; fewer lines, a missing colon or a short
                        // coordinate throws.
                        for (int y = 1; y < 5; y++)
                        {

                            string[] Listapunti = TestoImportato[j + y].Split(':');
                            string[] Vertici1 = Listapunti[0].Split(Delimiter);
                            string[] Vertici2 = Listapunti[1].Split(Delimiter);

                            Point3D P1 = new(Convert.ToDouble(Vertici1[0]), Convert.ToDouble(Vertici1[1]), Convert.ToDouble(Vertici1[2]));
                            Point3D P2 = new(Convert.ToDouble(Vertici2[0]), Convert.ToDouble(Vertici2[1]), Convert.ToDouble(Vertici2[2]));
                            LineeDelBordo.Add(new devDept.Eyeshot.Entities.Line(P1.X, P1.Y, P1.Z, P2.X, P2.Y, P2.Z));
                        }
                        break;
                    }
                }
                // A boundary point whose group header is not found yields no lines and adds no
                // side face, so missing groups are skipped without notice.
                if (LineeDelBordo.Count > 0)

                {
                    LStrato.Lista_LineeContornoFacceLaterali.Add(LineeDelBordo);

                    // The four segments are joined into a CompositeCurve, turned into a planar
                    // Region and meshed, then merged into the layer solid as one side face.
                    CompositeCurve LineeDaUnire = new(LineeDelBordo);
                    Mesh Strato = new devDept.Eyeshot.Entities.Region(LineeDaUnire).ConvertToMesh(0, Mesh.natureType.Plain);
                    LStrato.mesh_strato3D.MergeWith(Strato, true, true);
                }

            }

            // A texture is applied only when a real material name was set; the transparent
            // material or an unset name leaves the mesh showing its colour only.
            if (LStrato.NomeMaterialeStrato is not null && LStrato.NomeMaterialeStrato != Stringhe_GM3D.NameMatTransparent)
            {
                LStrato.mesh_strato3D.ApplyMaterial(LStrato.NomeMaterialeStrato, textureMappingType.Automatic);
            }
            Strati3D.Add(LStrato.mesh_strato3D, Nome, LStrato.ColoreStrato);


            #endregion

            #region TreeView 
            // The Strati root node is added to the tree only for the first layer, which is why
            // this check runs before Lista_Strato.Add below.
            if (Lista_Strato.Count == 0)
            {
                Form_GM3D.treeView.Nodes.Add(CalcoliGM3D.Nodo_Strati);
            }

            #endregion

            // Parameters are assigned before the layer is added and named; the tree node uses key
            // Nodo_Strati_txt, the layer name as text, and image indices 22 and 23 for the normal
            // and selected state.
            AssegnaParametriStratoDaSondaggio(LStrato);
            Lista_Strato.Add(LStrato);
            // The name is StringStrato, a space and the number, e.g. layer 4 ends in " 4".
            LStrato.NomeStrato = StringStrato + $" {NumeroStrato}";
            Nodo_Strati.Nodes.Add(Nodo_Strati_txt, LStrato.NomeStrato, 22, 23);
            CalcoliGM3D.Nodo_Strati.ExpandAll();

        }
        /// <summary>
        /// Builds a layer of a manually drawn model: besides the common blocks it reads a design
        /// name and numbered upper and lower boundary loops, cleans the surface meshes and builds
        /// side faces loop by loop.
        /// </summary>
        private static void DisegnoStrato_Importato_ModelloManuale(List<string> TestoImportato, int IndiceIniziale, int NumeroStrato)
        {
            Strato LStrato = new();
            Char Delimiter = ';';
            int Indice_Linea_SuperiorePt = 0;
            int Indice_Linea_InferiorePt = 0;
            int Indice_Bordo_SuperiorePt = 0;
            int Indice_Bordo_InferiorePt = 0;
            int Indice_AltezzaStratoPt = 0;
            int Indice_ColoreStrato_ = 0;
            int Indice_TipoStrato_ = 0;
            int Index_Stringa_Contorno_Facce_Sup_Mod_Manuale = 0;
            int Index_Stringa_Contorno_Facce_Inf_Mod_Manuale = 0;

            // Unlike the other import, this scan also reads the design name directly from the line
            // after its header, with every dot replaced by a comma.
            for (int Indice = IndiceIniziale; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.NomeStrato_Progettazione}{NumeroStrato}")
                { LStrato.NomeStrato_Progettazione = TestoImportato[Indice + 1].Replace('.', ','); }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_superficie_superiore}{NumeroStrato}")
                { Indice_Linea_SuperiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_superficie_inferiore}{NumeroStrato}")
                { Indice_Linea_InferiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_bordo_superiore}{NumeroStrato}")
                { Indice_Bordo_SuperiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_bordo_inferiore}{NumeroStrato}")
                { Indice_Bordo_InferiorePt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Num_punti_bordo_superiore_ModelloManuale}{NumeroStrato}")
                { Index_Stringa_Contorno_Facce_Sup_Mod_Manuale = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Num_punti_bordo_inferiore_ModelloManuale}{NumeroStrato}")
                { Index_Stringa_Contorno_Facce_Inf_Mod_Manuale = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Coord_altezza_stratoPt}{NumeroStrato}")
                { Indice_AltezzaStratoPt = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Colore}{NumeroStrato}")
                { Indice_ColoreStrato_ = Indice + 1; }
                else if (TestoImportato[Indice] == $"{Stringhe_GM3D.Tipo}{NumeroStrato}")
                { Indice_TipoStrato_ = Indice + 1; }
            }

            #region Superficie Superiore
            for (int Indice = Indice_Linea_SuperiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2]));
                LStrato.Lista_SuperficieSuperiore.Add(P);
            }
            #endregion

            #region Superficie Inferiore
            for (int Indice = Indice_Linea_InferiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2]));
                LStrato.Lista_SuperficieInferiore.Add(P);
            }
            #endregion

            #region Bordo Superiore
            for (int Indice = Indice_Bordo_SuperiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2])); ;
                LStrato.Lista_BordoSuperiore.Add(P);
            }
            #endregion

            #region Bordo Isuperiore
            for (int Indice = Indice_Bordo_InferiorePt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                string[] Vertici = TestoImportato[Indice].Split(Delimiter);
                Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2])); ;
                LStrato.Lista_BordoInferiore.Add(P);
            }
            #endregion

            #region Bordo Superiore Modello Manuale
            // Loop headers contain c_sperim_s, the layer number, ma_sperim_N and the loop number.
            // NumSuperiori expects them in order 1, 2, 3 and so on, and a header out of order is
            // not opened; each opened loop collects points until the next header of this layer or
            // the end marker.
            int NumSuperiori = 1;
            for (int Indice = Index_Stringa_Contorno_Facce_Sup_Mod_Manuale; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                if (TestoImportato[Indice].Contains(Stringhe_GM3D.c_sperim_s + NumeroStrato + Stringhe_GM3D.ma_sperim_N + NumSuperiori))
                {
                    LStrato.Lista_BordoSuperiore_Manuale.Add(new List<Point3D>());
                    for (int j = Indice + 1; j < TestoImportato.Count; j++)
                    {
                        if ((TestoImportato[j].Contains(Stringhe_GM3D.c_sperim_s + NumeroStrato + Stringhe_GM3D.ma_sperim_N)) || (TestoImportato[j] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}")) { break; }
                        string[] Vertici = TestoImportato[j].Split(Delimiter);
                        Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2])); ;
                        LStrato.Lista_BordoSuperiore_Manuale.Last().Add(P);
                    }
                    NumSuperiori += 1;
                }
            }
            #endregion

            #region Bordo Inferiore Modello Manuale
            // Lower loops follow the same scheme with their own counter, so the n-th lower loop
            // pairs with the n-th upper loop when side faces are built.
            int NumInferiori = 1;
            for (int Indice = Index_Stringa_Contorno_Facce_Inf_Mod_Manuale; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                if (TestoImportato[Indice].Contains(Stringhe_GM3D.c_sperim_s + NumeroStrato + Stringhe_GM3D.ma_sperim_N + NumInferiori))
                {
                    LStrato.Lista_BordoInferiore_Manuale.Add(new List<Point3D>());
                    for (int j = Indice + 1; j < TestoImportato.Count; j++)
                    {
                        if ((TestoImportato[j].Contains(Stringhe_GM3D.c_sperim_s + NumeroStrato + Stringhe_GM3D.ma_sperim_N) | (TestoImportato[j] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}"))) { break; }
                        string[] Vertici = TestoImportato[j].Split(Delimiter);
                        Point3D P = new(Convert.ToDouble(Vertici[0]), Convert.ToDouble(Vertici[1]), Convert.ToDouble(Vertici[2])); ;
                        LStrato.Lista_BordoInferiore_Manuale.Last().Add(P);
                    }
                    NumInferiori += 1;
                }
            }
            #endregion

            #region Lista Altezza_SondaggioPt
            for (int Indice = Indice_AltezzaStratoPt; Indice < TestoImportato.Count; Indice++)
            {
                if (TestoImportato[Indice] == $"{Stringhe_GM3D.Fine_Sequenza_Coord}") { break; }
                LStrato.Lista_AltezzaSondaggio.Add(Convert.ToDouble(TestoImportato[Indice]));
            }
            #endregion

            #region Tipo Strato
            LStrato.TipoStrato = TestoImportato[Indice_TipoStrato_];

            string InfoTexture = TestoImportato[Indice_ColoreStrato_]; //Definisce se presente un materiale o un colore
            try
            {
                if (InfoTexture == Stringhe_GM3D.ProvaAssegnamento_Brep_Path_Texture)
                {

                    string NomeMaterialeDaLeggere = TestoImportato[Indice_ColoreStrato_ + 3]; //Recupera il nome del materiale in caso di matriale presente
                    NomeMaterialeDaLeggere = NomeMaterialeDaLeggere.Replace(Stringhe_GM3D.References_Percentuale_Mat, Stringhe_GM3D.Sotitui_Percentuale_Mat);
                    LStrato.ColoreStrato = Color.Empty;
                    Material MatCaricato = Class_EyeshotUtilities.CreaMateriale(NomeMaterialeDaLeggere);
                    MatCaricato.Name = NomeMaterialeDaLeggere;
                    LStrato.NomeMaterialeStrato = MatCaricato.Name;
                    LStrato.MaterialeStrato = MatCaricato;
                    if (!Form_GM3D.model.Materials.Contains(LStrato.NomeMaterialeStrato))
                    {
                        Form_GM3D.model.Materials.Add(LStrato.NomeMaterialeStrato, LStrato.MaterialeStrato);
                    }

                }
                else
                {

                    int Colore = Convert.ToInt32(TestoImportato[Indice_ColoreStrato_]);
                    LStrato.ColoreStrato = Color.FromArgb(Colore);
                    Material MatCaricato = Class_EyeshotUtilities.CreaMaterialeTrasparente(Resources.TextureTrasparente);
                    MatCaricato.Name = Stringhe_GM3D.NameMatTransparent;
                    LStrato.NomeMaterialeStrato = MatCaricato.Name;
                    LStrato.MaterialeStrato = MatCaricato;

                }

            }
            catch
            {
                // Fallback as in the other import, but after its layers are checked each survey
                // also has NomiDiProgettaione called, whether or not any of its layers matched.
                for (int Indice_i = 0; Indice_i < Lista_Sondaggi.Count; Indice_i++)
                {
                    for (int Indice_j = 0; Indice_j < Lista_Sondaggi[Indice_i].List_TipoStrato.Count; Indice_j++)
                    {

                        if (Lista_Sondaggi[Indice_i].List_TipoStrato[Indice_j] == LStrato.TipoStrato)
                        {
                            LStrato.ColoreStrato = Lista_Sondaggi[Indice_i].List_ColoreStrato[Indice_j];
                            Material MatCaricato = Class_EyeshotUtilities.CreaMaterialeTrasparente(Resources.TextureTrasparente);
                            MatCaricato.Name = Stringhe_GM3D.NameMatTransparent;
                            LStrato.NomeMaterialeStrato = MatCaricato.Name;
                            LStrato.MaterialeStrato = MatCaricato;
                            Lista_Sondaggi[Indice_i].List_MaterialeStrato[Indice_j] = MatCaricato;
                            Lista_Sondaggi[Indice_i].List_Nomi_MaterialeStrato[Indice_j] = Stringhe_GM3D.NameMatTransparent;
                            Lista_Sondaggi[Indice_i].List_TipoDiTexture[Indice_j] = true;
                        }

                    }
                    Lista_Sondaggi[Indice_i].NomiDiProgettaione();
                }
            }
            #endregion

            #region Pulisco le liste dai doppioni
            // Distinct keeps the first of each repeated point by the element type's equality; for
            // the lists of loops it compares the loop lists themselves, not the points inside
            // them.
            LStrato.Lista_BordoInferiore = LStrato.Lista_BordoInferiore.Distinct().ToList();
            LStrato.Lista_BordoSuperiore = LStrato.Lista_BordoSuperiore.Distinct().ToList();
            LStrato.Lista_BordoSuperiore_Manuale = LStrato.Lista_BordoSuperiore_Manuale.Distinct().ToList();
            LStrato.Lista_BordoInferiore_Manuale = LStrato.Lista_BordoInferiore_Manuale.Distinct().ToList();
            #endregion

            #region Layer
            string Nome = $"{Stringhe_GM3D.Strato}{NumeroStrato}";
            Lista_Nomi_LayerStrati.Add(Nome);
            Form_GM3D.model.Layers.Add(Nome);
            #endregion

            #region Creazione Mesh 3D

            // Vertical walls are removed from each surface before EliminoTriangoliMeshAttaccati
            // compares the two, and both cleaned surfaces are then added to the model as entities
            // in the layer colour.
            LStrato.mesh_sup = Utility.Triangulate(LStrato.Lista_SuperficieSuperiore, Mesh.natureType.Plain);
            // Elimino Pareti Verticali della Superficie Superiore.            
            EliminaParetiVerticaliSuperficie(LStrato.mesh_sup);
            LStrato.mesh_inf = Utility.Triangulate(LStrato.Lista_SuperficieInferiore, Mesh.natureType.Plain);
            // Elimino Pareti Verticali della Superficie Inferiore.            
            EliminaParetiVerticaliSuperficie(LStrato.mesh_inf);
            EliminoTriangoliMeshAttaccati(LStrato.mesh_sup, LStrato.mesh_inf);

            Form_GM3D.model.Entities.Add(LStrato.mesh_sup, LStrato.ColoreStrato);
            Form_GM3D.model.Entities.Add(LStrato.mesh_inf, LStrato.ColoreStrato);

            // The solid starts from a clone of the cleaned lower surface rather than a new
            // triangulation, so it carries the removals made above.
            LStrato.mesh_strato3D = (Mesh)LStrato.mesh_inf.Clone();
            LStrato.mesh_strato3D.MergeWith(LStrato.mesh_sup, true, true);

            // Each upper loop is paired with the lower loop at the same index, so there must be at
            // least as many lower loops as upper ones; extra lower loops are ignored.
            for (int Indice = 0; Indice < LStrato.Lista_BordoSuperiore_Manuale.Count; Indice++)
            {
                DisegnoSupLaterale_Region_Manuale(LStrato.Lista_BordoSuperiore_Manuale[Indice], LStrato.Lista_BordoInferiore_Manuale[Indice], LStrato.mesh_strato3D, LStrato);
            }

            if (LStrato.NomeMaterialeStrato is not null && LStrato.NomeMaterialeStrato != Stringhe_GM3D.NameMatTransparent)
            {
                LStrato.mesh_strato3D.ApplyMaterial(LStrato.NomeMaterialeStrato, textureMappingType.Automatic);
            }
            // Unlike the other import, the combined solid is both registered in Strati3D and added
            // to the model entities, alongside the two surfaces.
            Strati3D.Add(LStrato.mesh_strato3D, Nome, LStrato.ColoreStrato);
            Form_GM3D.model.Entities.Add(LStrato.mesh_strato3D, LStrato.ColoreStrato);

            #endregion

            // Same closing steps as the other import, except that the name puts
            // Stringhe_GM3D.Numerazione between StringStrato and the number and no root tree node
            // is added here.
            AssegnaParametriStratoDaSondaggio(LStrato);
            Lista_Strato.Add(LStrato);
            LStrato.NomeStrato = StringStrato + Stringhe_GM3D.Numerazione + NumeroStrato;
            Nodo_Strati.Nodes.Add(Nodo_Strati_txt, LStrato.NomeStrato, 22, 23);
            Nodo_Strati.ExpandAll();
        }


        #region CSV - Gestione Terreni


        /// <summary>
        /// Lettura del filtro terreni da modificare.
        /// </summary>
        public static void LeggiTerreniDaCSV()
        {
            try
            {
                // The archive is cleared first, so after a failing row it holds only the rows read
                // before it.
                Lista_ArchivioTerreni.Clear();
                var percorso = Class_Utility.CercaArchivioTerreni();
                string[] linee_csv = System.IO.File.ReadAllLines(percorso);
                string[] intestazione = linee_csv[0].Split(new char[] { ';' });
                int numeroIntestazioni = intestazione.GetLength(0);

                for (int i = 1; i < linee_csv.GetLength(0); i++)
                {
                    Terreno terreno = new();
                    string[] row = linee_csv[i].Split(new char[] { ';' });
                    string[] controllomateriale = row[10].Split(new char[] { ',' });
                    terreno.TipoStrato = row[0];
                    var coloreStrato = Color.White;
                    // A colour of 0, or any value that is not an integer, becomes white; "-1" also
                    // gives opaque white, and that is what Modifica_CSV writes for white.
                    try
                    {
                        if (Convert.ToInt32(row[10]) == 0)
                        {
                            coloreStrato = Color.White;
                        }
                        else
                        {
                            coloreStrato = Color.FromArgb(Convert.ToInt32(row[10]));
                        }
                    }
                    catch
                    {
                        coloreStrato = Color.White;
                    }
                    terreno.ColoreStrato = coloreStrato;
                    // Numbers are parsed with the current culture, matching how Modifica_CSV
                    // formats them; a bad value in any column stops reading the rest of the file.
                    terreno.gammaterreno = Convert.ToDouble(row[1]);
                    terreno.gammaterrenosaturo = Convert.ToDouble(row[2]);
                    terreno.Phiprimo = Convert.ToDouble(row[3]);
                    terreno.Cprimo = Convert.ToDouble(row[4]);
                    terreno.CoesioneNonDrenata = Convert.ToDouble(row[5]);
                    terreno.nu = Convert.ToDouble(row[6]);
                    terreno.ModuloElastico = Convert.ToDouble(row[7]);
                    terreno.ModuloEdometrico = Convert.ToDouble(row[8]);
                    terreno.Vs = Convert.ToDouble(row[9]);
                    Lista_ArchivioTerreni.Add(terreno);
                }
            }
            catch
            {
                // Any failure, including a missing or empty file or a row with fewer than eleven
                // fields, ends the read with this one message.
                MessageBox.Show(CalcoliGM3D.FileNonCorretto_Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rewrites the whole archive from Lista_ArchivioTerreni, using the same column order that
        /// LeggiTerreniDaCSV reads. Errors are shown to the user.
        /// </summary>
        public static void Modifica_CSV()
        {

            try
            {
                System.Text.StringBuilder SB = new();
                // The reader skips the header line and never checks its texts, so only the
                // position of each value matters.
                string riga = string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}", "TipoStrato", "gammaterreno", "gammaterrenosaturo", "Phiprimo", "Cprimo", "CoesioneNonDrenata", "nu", "ModuloElastico", "ModuloEdometrico", "Vs", "ColoreStrato");
                SB.AppendLine(riga);
                for (int i = 0; i < Lista_ArchivioTerreni.Count; i++)
                {



                    var tipoStrato = Lista_ArchivioTerreni[i].TipoStrato.ToString();
                    var gammaTerreno = Lista_ArchivioTerreni[i].gammaterreno.ToString();
                    var gammaTerrenoSaturo = Lista_ArchivioTerreni[i].gammaterrenosaturo.ToString();
                    var phiPrimo = Lista_ArchivioTerreni[i].Phiprimo.ToString();
                    var cPrimo = Lista_ArchivioTerreni[i].Cprimo.ToString();
                    var coesioneNonDrenata = Lista_ArchivioTerreni[i].CoesioneNonDrenata.ToString();
                    var nu = Lista_ArchivioTerreni[i].nu.ToString();
                    var moduloElastico = Lista_ArchivioTerreni[i].ModuloElastico.ToString();
                    var moduloEdometrico = Lista_ArchivioTerreni[i].ModuloEdometrico.ToString();
                    var vs = Lista_ArchivioTerreni[i].Vs.ToString();
                    // The colour goes out as a signed ARGB integer, e.g. white becomes -1, which
                    // the reader turns back into the same colour.
                    var coloreArgb = Lista_ArchivioTerreni[i].ColoreStrato.ToArgb();
                    var colore = coloreArgb.ToString();

                    string riga1 = string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}", tipoStrato, gammaTerreno, gammaTerrenoSaturo, phiPrimo, cPrimo, coesioneNonDrenata, nu, moduloElastico, moduloEdometrico, vs, colore);
                    SB.AppendLine(riga1);
                }



                // The whole text is built in memory and written in one call that replaces the
                // file, so if building fails nothing is written.
                System.IO.File.WriteAllText(Class_Utility.CercaArchivioTerreni(), SB.ToString());
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }




        #endregion



    }
}
