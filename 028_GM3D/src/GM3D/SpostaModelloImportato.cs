/*
 * Imports 3D model files into the Eyeshot scene as blocks and lets the user pick and move an
 * imported model with the mouse, all through static state shared by every method. ImportaModello
 * takes a file from a dialog; the public ImportazioneModelloGenerico overloads turn a path or
 * Base64 content into a stream, GetReader picks a reader by extension, and the private overload
 * reads, wraps and registers the model as a Struttura in CalcoliGM3D.Lista_ModelliImportati.
 * ClickSulModel, MouseDownSulModel and MouseUpSulModel select the block under the cursor, start
 * the ObjectManipulator and store rounded points. model1 must be assigned before any method is
 * called, and BloccoSelezionato before the move methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using System.IO;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using System.Drawing;
using System.Drawing.Printing;
using ClassLibrary_Stratigrafia3D;


namespace GM3D
{
    public static class SpostaModelloImportato
    {
        /// <summary>
        /// Holds one EntityList per import whose reader finished DoWork, filled with the raw reader
        /// entities; the entry stays even if a later step of that import throws.
        /// </summary>
        static public List<EntityList> entList_Modello = new List<EntityList>();
        public static BlockReference BloccoSelezionato;
        /// <summary>
        /// Rebuilt by Inizio_Sposta to hold just BloccoSelezionato, the only entity handed to the
        /// ObjectManipulator.
        /// </summary>
        public static List<Entity> entitylist = new List<Entity>();
        /// <summary>
        /// Overwritten by PuntoDiSpostamento on every pick; it is the manipulator's starting
        /// translation and the grab point used by PosizionaModello.
        /// </summary>
        public static Point3D PuntoSpostamento = new Point3D();
        /// <summary>
        /// Assigned outside this class; PosizionaModello does nothing while it is null.
        /// </summary>
        public static Point3D PuntoFinale;
        public static MyModel model1;
        public static TreeView treeView1;
        /// <summary>
        /// Set true by MouseUpSulModel after the Struttura points are updated; it is never reset
        /// here.
        /// </summary>
        public static bool AggiornaUserControlModello = false;
        public static bool ModelloCliccato = false;
        public static bool ModelloSelezionato = false;
        public static bool SpostaModelloSuPunto = false;
        /// <summary>
        /// X, Y and Z are set from PuntoSpostamento with ToString, so their format follows the
        /// current culture; they keep their old values when no point is found.
        /// </summary>
        public static string X;
        public static string Y;
        public static string Z;

        /// <summary>
        /// Must run after BloccoSelezionato and PuntoSpostamento are set, as ClickSulModel does;
        /// the manipulator receives a Translation built from PuntoSpostamento and works only on
        /// entitylist.
        /// </summary>
        public static void Inizio_Sposta()
        {
            entitylist.Clear();
            entitylist.Add(BloccoSelezionato);
            if (entitylist.Any() && entitylist.Contains(BloccoSelezionato))
            {
                Transformation trans = new Translation(PuntoSpostamento.X, PuntoSpostamento.Y, PuntoSpostamento.Z);
                model1.ObjectManipulator.Enable(trans, false, entitylist);
                model1.ObjectManipulator.ShowOriginalWhileEditing = false;
                model1.ObjectManipulator.Visible = true;
                model1.Invalidate();
            }
        }

        /// <summary>
        /// Apply commits whatever the manipulator has moved, so callers run this before changing
        /// the scene; it also deselects every entity and clears ModelloSelezionato.
        /// </summary>
        public static void Fine_Sposta()
        {
            foreach (var item in model1.Entities)
            {
                item.Selected = false;
            }

            ModelloSelezionato = false;
            model1.ObjectManipulator.Apply();
            model1.Entities.Regen();
            model1.Invalidate();
        }

        /// <summary>
        /// FindClosestVertex looks for a BlockReference vertex near the cursor within a search
        /// distance of 1000; when none is found the out value is null and the point falls back to
        /// ScreenToWorld at the same location.
        /// </summary>
        public static void PuntoDiSpostamento(MouseEventArgs e)
        {
            model1.FindClosestVertex(e.Location, 1000, typeof(BlockReference), out PuntoSpostamento);
            if (PuntoSpostamento == null)
            {
                PuntoSpostamento = model1.ScreenToWorld(e.Location);
            }
            model1.Entities.Regen();
            if (PuntoSpostamento != null)
            {

                X = PuntoSpostamento.X.ToString();
                Y = PuntoSpostamento.Y.ToString();
                Z = PuntoSpostamento.Z.ToString();
            }
        }

        /// <summary>
        /// Commits any pending drag first, then replaces the block transformation with a pure
        /// translation. Example: InsertionPoint (10,0,0), PuntoSpostamento (12,3,0), PuntoFinale
        /// (100,50,5) gives Diff (-2,-3,0) and translation (98,47,5). The earlier transformation is
        /// replaced, not composed.
        /// </summary>
        public static void PosizionaModello()
        {
            SpostaModelloImportato.Fine_Sposta();
            if (PuntoFinale != null)
            {
                Point3D Diff = new Point3D((BloccoSelezionato.InsertionPoint.X - PuntoSpostamento.X), (BloccoSelezionato.InsertionPoint.Y - PuntoSpostamento.Y), (BloccoSelezionato.InsertionPoint.Z - PuntoSpostamento.Z));
                Point3D PuntoNuovaPos = new Point3D(PuntoFinale.X, PuntoFinale.Y, PuntoFinale.Z);
                Transformation transform = new Translation(Diff.X + PuntoNuovaPos.X, Diff.Y + PuntoNuovaPos.Y, Diff.Z + PuntoNuovaPos.Z);
                BloccoSelezionato.Transformation = transform;
                model1.Entities.Regen();
                model1.Invalidate();
            }
        }

        /// <summary>
        /// Commits any pending move before the dialog opens; cancelling the dialog leaves the scene
        /// unchanged.
        /// </summary>
        public static void ImportaModello()
        {
            Fine_Sposta();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Modelli 3D Files|*.iam;*.asm;*.rvt;*.ifc;*.stl;*.PlantRoom;*.3ds;*.dae;*.dwg;*.dxf;*.prt;*.sldasm;*.sldprt;*.step;*.stp;*.skp;*.obj";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string percorso = openFileDialog.FileName;
                    // Trova lo spostamento rispetto al Topografico
                    Point3D ZeroPoint = new Point3D(0, 0, 0);
                    // Without a topographic surface the base point stays at the origin. Example:
                    // surface BoxMax (500,300,40) gives base (-500,-300,-39), which the import
                    // then shifts by the model's minimum corner.
                    if (CalcoliGM3D.mesh_Sup_Topografica != null)
                    {
                        // Calcola lo spostamento rispetto alla superficie topografica
                        ZeroPoint = new Point3D(
                               -CalcoliGM3D.mesh_Sup_Topografica.BoxMax.X,
                               -CalcoliGM3D.mesh_Sup_Topografica.BoxMax.Y,
                               -CalcoliGM3D.mesh_Sup_Topografica.BoxMax.Z + 1);//Alza il Modello di 1 unitá sull'asse Z
                    }
                    // Names use the count of models already imported plus one, so with two models
                    // the next is suffixed "_3" and its layer is "Struttura3".
                    string NomeBlocco = CalcoliGM3D.StringModello + "_" + (CalcoliGM3D.Lista_ModelliImportati.Count + 1).ToString();
                    string NomeLayerModello = "Struttura" + (CalcoliGM3D.Lista_ModelliImportati.Count + 1).ToString();
                    // Normalises the extension to match the cases below, for example ".STP"
                    // becomes "stp".
                    string estensione = Path.GetExtension(openFileDialog.FileName);
                    if (estensione != null)
                        estensione = estensione.TrimStart('.').ToLower();
                    // Only these extensions are imported. Any other extension accepted by the
                    // dialog filter returns here without importing anything and without a
                    // message.
                    switch (estensione)
                    {
                        // Of these cases GetReader builds a reader only for dwg, dxf, obj, ifc,
                        // stl, stp and step; the others reach the private overload with a null
                        // reader and end in the error message box.
                        case "3ds":
                        case "dae":
                        case "dwg":
                        case "dxf":
                        case "skp":
                        case "prt":
                        case "asm":
                        case "iam":
                        case "obj":
                        case "ifc":
                        case "rvt":
                        case "stl":
                        case "stp":
                        case "step":
                            {
                                ImportazioneModelloGenerico(percorso, ZeroPoint, NomeBlocco, NomeLayerModello, true);
                            }
                            break;
                        default:
                            {
                                return;
                            }

                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds a model from Base64 content such as the one stored in Struttura.ContenutoFile;
        /// Percorso only chooses the reader by extension and is stored as the path. Invalid Base64
        /// throws here, outside the private overload's try block.
        /// </summary>
        public static ClassLibrary_Stratigrafia3D.Struttura ImportazioneModelloGenerico(string Percorso, string contenutoFile, Point3D PuntoBase, string NomeBlocco, string NomeLayerModello, bool disegna = true)
        {
            byte[] fileBytes = Convert.FromBase64String(contenutoFile);
            using (var stream = new MemoryStream(fileBytes))
            {
                // Passa il dato in input come matrice
                ReadFileAsync reader = SpostaModelloImportato.GetReader(Percorso, stream);
                // The reader runs before the using block disposes the stream, so the stream stays
                // open for the whole import.
                return SpostaModelloImportato.ImportazioneModelloGenerico(reader, Percorso, contenutoFile, PuntoBase, NomeBlocco, NomeLayerModello, disegna);
            }
        }

        /// <summary>
        /// ReadAllBytes throws for a missing or unreadable file before any try block, so that error
        /// reaches the caller.
        /// </summary>
        public static ClassLibrary_Stratigrafia3D.Struttura ImportazioneModelloGenerico(string Percorso, Point3D PuntoBase, string NomeBlocco, string NomeLayerModello, bool disegna = true)
        {
            // Leggi come matrice di byte prima
            byte[] fileBytes = System.IO.File.ReadAllBytes(Percorso);
            using (var stream = new MemoryStream(fileBytes))
            {
                // Passa il dato in input come matrice
                ReadFileAsync reader = SpostaModelloImportato.GetReader(Percorso, stream);
                // Stores the file as Base64 so the same model can later be rebuilt through the
                // overload that takes content instead of a path.
                return SpostaModelloImportato.ImportazioneModelloGenerico(reader, Percorso, Convert.ToBase64String(fileBytes), PuntoBase, NomeBlocco, NomeLayerModello, disegna);
            }
        }

        /// <summary>
        /// Reads the model, wraps its entities in a new Block named NomeBlocco, inserts a
        /// BlockReference on the layer NomeLayerModello and records it as a new Struttura. Any
        /// exception, including an unsupported type, shows a message box and returns null.
        /// </summary>
        private static Struttura ImportazioneModelloGenerico(ReadFileAsync ro, string Percorso, string contenuto, Point3D PuntoBase, string NomeBlocco, string NomeLayerModello, bool disegna = true)
        {
            try
            {
                if (ro == null)
                {
                    throw new Exception("Tipo di file non supportato");
                }
                // DoWork runs the reader synchronously, so ro.Entities is filled before the loops
                // below.
                ro.DoWork();

                // pos is the index of the list added next, used later for NumeroElementi.
                int pos = entList_Modello.Count;
                entList_Modello.Add(new EntityList());

                foreach (Entity ent in ro.Entities)
                {
                    entList_Modello[pos].Add(ent);
                }
                // The layer count is taken before the model layer is added so the loop near the
                // end can collect only layers added during this import.
                int TotaleLayers = Form_GM3D.model.Layers.Count;

                // Shared across the whole recursion so each nested block definition is imported
                // once per file.
                Dictionary<string, Block> importedBlocks = new Dictionary<string, Block>();
                List<Entity> blockEntities = new List<Entity>();

                // Every top-level entity is moved to the model layer; a BlockReference is kept
                // only when the reader supports blocks and its definition resolves, otherwise it
                // is dropped.
                foreach (Entity entity in ro.Entities)
                {
                    entity.LayerName = NomeLayerModello;
                    if (entity is BlockReference blockRef)
                    {
                        if (ro is ReadFileAsyncWithBlocks raWB)
                        {
                            GestisciBlockRefRicorsivo(raWB, blockRef, importedBlocks, blockEntities, NomeLayerModello);
                        }
                    }
                    else
                    {
                        blockEntities.Add(entity);
                    }
                }

                // Calcolo del BoxMin

                Point3D BoxMin = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);

                // BoxMin is the lowest X, Y and Z over the Vertices of the kept entities; entities
                // with null Vertices do not contribute.
                foreach (Entity entity in blockEntities)
                {
                    entity.LayerName = NomeLayerModello;
                    if (entity.Vertices != null)
                    {
                        foreach (Point3D vertex in entity.Vertices)
                        {
                            if (vertex.X < BoxMin.X) BoxMin.X = vertex.X;
                            if (vertex.Y < BoxMin.Y) BoxMin.Y = vertex.Y;
                            if (vertex.Z < BoxMin.Z) BoxMin.Z = vertex.Z;
                        }
                    }
                }
                // Se il modello è vuoto, imposta BoxMin a zero
                if (BoxMin.X == double.MaxValue) BoxMin.X = 0;
                // With no vertices at all each coordinate is reset to 0, so the base point is not
                // shifted.
                if (BoxMin.Y == double.MaxValue) BoxMin.Y = 0;
                if (BoxMin.Z == double.MaxValue) BoxMin.Z = 0;
                // Creazione del blocco personalizzato con entità a livello 0
                Block block = new Block(NomeBlocco);
                // The kept entities become the block's contents, so the block base sits at the
                // model's own origin.
                block.Entities.AddRange(blockEntities.ToArray());
                model1.Blocks.Add(block);
                // Applica l'offset al punto di riferimento del blocco
                PuntoBase.X -= BoxMin.X;
                PuntoBase.Y -= BoxMin.Y;
                PuntoBase.Z -= BoxMin.Z;
                // Creazione della reference al blocco
                BlockReference blockReference = new BlockReference(PuntoBase, NomeBlocco);
                //Aggiunge il TreeNode per la gestione di questi solidi importati
                if (!Form_GM3D.treeView.Nodes.Contains(CalcoliGM3D.Nodo_Strutture))
                {
                    Form_GM3D.treeView.Nodes.Add(CalcoliGM3D.Nodo_Strutture);
                }
                CalcoliGM3D.Nodo_Strutture.Nodes.Add(CalcoliGM3D.Nodo_Strutture_txt, NomeBlocco, 13, 13);
                CalcoliGM3D.Nodo_Strutture.ExpandAll();

                // The Struttura is added to the list before its fields are set, and
                // IndiceModelloStrutturaSelezionato later indexes this same list.
                Struttura strutture = new Struttura();
                CalcoliGM3D.Lista_ModelliImportati.Add(strutture);
                strutture.Modello = blockReference;
                // The layer is added to Form_GM3D.model, while blocks and entities go to model1.
                Form_GM3D.model.Layers.Add(NomeLayerModello);
                strutture.PuntoDiInserimento = PuntoBase;
                strutture.NomeModello = NomeBlocco;
                strutture.NomeLayerModello = NomeLayerModello;
                // Collects every layer added to Form_GM3D.model since TotaleLayers was read, which
                // includes the layer added just above.
                for (int i = TotaleLayers; i < Form_GM3D.model.Layers.Count; i++)
                {
                    strutture.Lista_LayerModello.Add(Form_GM3D.model.Layers[i]);
                }

                // Counts all entities the reader returned, including block references that were
                // dropped above.
                strutture.NumeroElementi = entList_Modello[pos].Count;
                strutture.PercorsoFile = Percorso;
                model1.Entities.Add(strutture.Modello, strutture.NomeLayerModello);
                strutture.ContenutoFile = contenuto;
                // Passing false skips zoom and redraw, leaving the view unchanged.
                if (disegna)
                {
                    model1.ZoomFit();
                    model1.Invalidate();
                }
                return strutture;

            }
            catch (Exception ex)
            {
                // The block and the entList_Modello entry added before the failure are not
                // removed.
                MessageBox.Show("Errore durante l'importazione\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return null;
        }

        /// <summary>
        /// Imports a block definition the first time its name appears, then adds the reference to
        /// blockEntities if model1 now knows that block. A name already in model1.Blocks keeps its
        /// existing definition, so the reference uses it. Nested references are visited with a
        /// throwaway list because they stay inside their parent block and only their definitions
        /// must be registered.
        /// </summary>
        private static void GestisciBlockRefRicorsivo(ReadFileAsyncWithBlocks raWB, BlockReference blockRef, Dictionary<string, Block> importedBlocks, List<Entity> blockEntities, string nomeLayerModello)
        {
            // Creare il BlockReference principale per contenere il figlio
            if (!importedBlocks.ContainsKey(blockRef.BlockName) && raWB.Blocks.Contains(blockRef.BlockName))
            {
                // Importa il blocco per la prima volta
                Block importedBlock = raWB.Blocks[blockRef.BlockName];
                // Recording the name before recursing stops a block that references itself from
                // recursing again.
                importedBlocks[blockRef.BlockName] = importedBlock;  // Aggiungi il blocco al dizionario
                if (!model1.Blocks.Contains(blockRef.BlockName))
                    model1.Blocks.Add(importedBlock);

                // Itera attraverso le entità del blocco importato per gestire blocchi annidati
                foreach (Entity item in importedBlock.Entities)
                {
                    item.LayerName = nomeLayerModello;
                    if (item is BlockReference childBlockRef)
                    {
                        GestisciBlockRefRicorsivo(raWB, childBlockRef, importedBlocks, new List<Entity>(), nomeLayerModello);
                    }
                }
            }

            // Controlla se il blocco è stato importato prima di utilizzarlo
            if (model1.Blocks.Contains(blockRef.BlockName))
            {
                blockEntities.Add(blockRef);

                // Calcola il bounding box per il BlockReference corrente
                Point3D blockRefMin = blockRef.BoxMin;
            }
        }

        /// <summary>
        /// Picks a reader from the lowercased extension and returns null for unlisted extensions or
        /// when the library edition does not include the format: IGES and STEP need Pro, Ultimate
        /// or Plus, Medit and Nastran need Plus or Ultimate.
        /// </summary>
        private static ReadFileAsync GetReader(string path, MemoryStream ms)
        {
            string estensione = Path.GetExtension(path);
            if (estensione != null)
                estensione = estensione.TrimStart('.').ToLower();
            switch (estensione)
            {
                case "dwg":
                case "dxf":
                    // DWG, DXF, DWF and DWFX readers keep layouts and draw with a black
                    // foreground.
                    return new ReadAutodesk(ms)
                    {
                        SkipLayouts = false,
                        ForegroundColor = Color.Black
                    };
                case "dwf":
                case "dwfx":
                    return new ReadDWF(ms)
                    {
                        SkipLayouts = false,
                        ForegroundColor = Color.Black
                    };

                case "asc":
                    return new ReadASC(ms);
                case "jt":
                    return new ReadJT(ms);
                case "stl":
                    return new ReadSTL(ms);
                case "obj":
                    return new ReadOBJ(ms, devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp);
                case "glb":
                case "gltf":
                    return new ReadGLTF(ms);
                case "las":
                    return new ReadLAS(ms, ReadFastPointCloudBase.formatType.Undefined);
                case "ngc":
                    return new ReadGCode(ms, true);
                case "pdf":
                    return new ReadPDF(ms);
                case "igs":
                case "iges":
                    if (devDept.Geometry.Utility.ProductEdition != licenseType.ProEdition && devDept.Geometry.Utility.ProductEdition != licenseType.UltimateEdition && devDept.Geometry.Utility.ProductEdition != licenseType.PlusEdition)
                        return null;

                    return new ReadIGES(ms);

                case "stp":
                case "step":
                    if (devDept.Geometry.Utility.ProductEdition != licenseType.ProEdition && devDept.Geometry.Utility.ProductEdition != licenseType.UltimateEdition && devDept.Geometry.Utility.ProductEdition != licenseType.PlusEdition)
                        return null;
                    return new ReadSTEP(ms);

                case "ifc":
                    return new ReadIFC(ms);

                case "mesh":
                    if (devDept.Geometry.Utility.ProductEdition != licenseType.PlusEdition && devDept.Geometry.Utility.ProductEdition != licenseType.UltimateEdition)
                        return null;

                    return new ReadMedit(ms);

                case "bdf":
                case "nas":
                    if (devDept.Geometry.Utility.ProductEdition != licenseType.PlusEdition && devDept.Geometry.Utility.ProductEdition != licenseType.UltimateEdition)
                        return null;

                    return new ReadNastran(ms);
                default: return null;

            }
        }


        /// <summary>
        /// Funzione che seleziona il modello dopo che viene importato e calcola un punto in relazione al click del mouse o al punto sulla superficie topografica 
        /// su cui e' stato cliccato
        /// </summary>
        /// <param name="e"></param>
        public static void ClickSulModel(MouseEventArgs e)
        {
            // Only left clicks count, and only once at least one model has been imported.
            if (e.Button == MouseButtons.Left && CalcoliGM3D.Lista_ModelliImportati.Count > 0)
            {
                int entityIndex = model1.GetEntityUnderMouseCursor(e.Location, true);
                // A new selection starts only when the hit is a block reference, no drag is under
                // way and no other view action is active; any other click commits and deselects.
                if (entityIndex >= 0 && model1.Entities[entityIndex] is BlockReference && !ModelloCliccato && model1.ActionMode == actionType.None)
                {
                    ModelloSelezionato = true;
                    foreach (var item in model1.Entities)
                    {
                        item.Selected = false;
                    }
                    model1.Entities[entityIndex].Selected = true;
                    // Matches by reference; if the hit block is not in the list, BloccoSelezionato
                    // and the selected index keep their previous values.
                    for (int i = 0; i < CalcoliGM3D.Lista_ModelliImportati.Count; i++)
                    {
                        if (CalcoliGM3D.Lista_ModelliImportati[i].Modello == model1.Entities[entityIndex])
                        {
                            CalcoliGM3D.IndiceModelloStrutturaSelezionato = i;
                            BloccoSelezionato = CalcoliGM3D.Lista_ModelliImportati[i].Modello;
                        }
                    }
                    PuntoDiSpostamento(e);
                    // Without a pick point the move is not started and the current state is
                    // committed instead.
                    if (PuntoSpostamento == null)
                    {
                        SpostaModelloImportato.Fine_Sposta();
                        return;
                    }
                    Inizio_Sposta();
                    // Coordinates are rounded to two decimals with banker's rounding: 2.125
                    // becomes 2.12 and 2.375 becomes 2.38.
                    CalcoliGM3D.Lista_ModelliImportati[CalcoliGM3D.IndiceModelloStrutturaSelezionato].PuntoClick = new Point3D(Math.Round(PuntoSpostamento.X, 2, MidpointRounding.ToEven), Math.Round(PuntoSpostamento.Y, 2, MidpointRounding.ToEven), Math.Round(PuntoSpostamento.Z, 2, MidpointRounding.ToEven));
                }
                else
                {
                    SpostaModelloImportato.Fine_Sposta();
                }
            }
        }

        public static void MouseDownSulModel()
        {
            // ModelloCliccato is raised only over a selected model, which stops ClickSulModel from
            // re-selecting during the drag.
            if (ModelloSelezionato)
            {
                ModelloCliccato = true;
            }
        }

        /// <summary>
        /// Writes the rounded pick point, target point and insertion point into the selected
        /// Struttura, relying on IndiceModelloStrutturaSelezionato still pointing at it.
        /// </summary>
        public static void MouseUpSulModel()
        {
            ModelloCliccato = false;
            if (CalcoliGM3D.Lista_ModelliImportati.Count > 0)
            {
                if (BloccoSelezionato != null)
                {
                    if (PuntoSpostamento != null)
                    {
                        CalcoliGM3D.Lista_ModelliImportati[CalcoliGM3D.IndiceModelloStrutturaSelezionato].PuntoClick = new Point3D(Math.Round(PuntoSpostamento.X, 2, MidpointRounding.ToEven), Math.Round(PuntoSpostamento.Y, 2, MidpointRounding.ToEven), Math.Round(PuntoSpostamento.Z, 2, MidpointRounding.ToEven));
                    }
                    if (PuntoFinale != null)
                    {
                        CalcoliGM3D.Lista_ModelliImportati[CalcoliGM3D.IndiceModelloStrutturaSelezionato].SpostaSuPunto = new Point3D(Math.Round(PuntoFinale.X, 2, MidpointRounding.ToEven), Math.Round(PuntoFinale.Y, 2, MidpointRounding.ToEven), Math.Round(PuntoFinale.Z, 2, MidpointRounding.ToEven));
                    }
                    // The insertion point is always stored, unlike the two points above, which are
                    // written only when not null.
                    CalcoliGM3D.Lista_ModelliImportati[CalcoliGM3D.IndiceModelloStrutturaSelezionato].PuntoDiInserimento = new Point3D(Math.Round(BloccoSelezionato.InsertionPoint.X, 2, MidpointRounding.ToEven), Math.Round(BloccoSelezionato.InsertionPoint.Y, 2, MidpointRounding.ToEven), Math.Round(BloccoSelezionato.InsertionPoint.Z, 2, MidpointRounding.ToEven));
                    AggiornaUserControlModello = true;
                }
            }
        }
    }
}
