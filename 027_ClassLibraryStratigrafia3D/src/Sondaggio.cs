/*
 * Models one borehole as a vertical stack of layers hanging below the start point P, and turns it
 * into Eyeshot geometry: one cylinder mesh per layer, a wider cap mesh, and an optional test
 * diagram drawn beside the cylinder. Per-layer data lives in parallel lists that are read by the
 * same index w, so their counts are expected to line up with List_ProfonditaStrato. The usual
 * order is Impostazioni_DimensioniSondaggio to size things, then Cilindro, which also fills
 * Lista_PuntiDiBase for PuntiSuperioriStrati to read. GraficoProva runs after List_NCOLPI, Passo
 * and TipoDiProva are filled. Clear and CancellaProva reset state, and Copy builds a new instance
 * from another one.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control.Labels;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Region = devDept.Eyeshot.Entities.Region;

namespace ClassLibrary_Stratigrafia3D
{
    /// <summary>
    /// Each layer w is described by entry w of List_ProfonditaStrato, List_TipoStrato,
    /// List_ColoreStrato, List_Nomi_MaterialeStrato and the geotechnical lists, while List_NCOLPI
    /// holds test readings that are independent of the layer count.
    /// </summary>
    public class Sondaggio
    {
        //v7 feb-2023

        private bool _Visibile = true;
        public bool Visibile
        {
            get { return _Visibile; }
            set { _Visibile = value; }
        }

        public Point3D P;//punto iniziale alla profondità zero del sondaggio (Z coordinata è l'elevazione)
        /// <summary>
        /// Each value is added to P.Z as given to get the bottom of layer w, so the entries are
        /// cumulative from P, not layer thicknesses; the last one also sets the height of the
        /// diagram box in GraficoProva.
        /// </summary>
        public List<double> List_ProfonditaStrato = new List<double>();

        //v3.1 jul-2021
        public List<string> List_TipoStrato = new List<string>();
        /// <summary>
        /// Rebuilt from List_TipoStrato and List_ColoreStrato by NomiDiProgettaione.
        /// </summary>
        public List<string> List_NomiStratoProgettazione = new List<string>();
        public List<Color> List_ColoreStrato = new List<Color>();
        public List<Material> List_MaterialeStrato = new List<Material>();
        public List<Bitmap> List_MaterialeStrato_Bitmap = new List<Bitmap>();
        /// <summary>
        /// Cilindro passes entry w to Mesh.ApplyMaterial as the material name for layer w; a null
        /// entry leaves that layer without a material.
        /// </summary>
        public List<string> List_Nomi_MaterialeStrato = new List<string>();
        public List<bool> List_TipoDiTexture = new List<bool>();


        /// <summary>
        /// These defaults equal what Impostazioni_DimensioniSondaggio sets when called with 1.
        /// </summary>
        public double RaggioCilindroSondaggio = 1.00;
        public double Raggio_TestaCilindroSondaggio = 1.50;
        public double LarghezzaRiquadroGrafico = 6.0;

        /// <summary>
        /// Filled by Cilindro with the same mesh objects stored in List_Mesh_Sondaggio, each added
        /// with its layer colour.
        /// </summary>
        public EntityList CilindroSondaggio = new EntityList();
        /// <summary>
        /// Holds the bottom point of each layer cylinder, one per depth, in depth order.
        /// </summary>
        public List<Point3D> Lista_PuntiDiBase = new List<Point3D>(); //lista coordinate dei punti
        public List<Point3D> Lista_PuntiInTesta = new List<Point3D>();
        public List<Mesh> List_Mesh_Sondaggio = new List<Mesh>();

        private string _CodiceSondaggio;
        public string CodiceSondaggio
        {
            get { return _CodiceSondaggio; }
            set { _CodiceSondaggio = value; }
        }
        public LeaderAndText CodiceSondaggio_Label;
        public string Descrizione = "";
        public int NumeroStrati;

        /// <summary>
        /// Test readings, one per advance step of length Passo; the largest value sets the
        /// horizontal scale of the diagram.
        /// </summary>
        public List<double> List_NCOLPI = new List<double>();
        public Mesh TestaCilindro;

        public devDept.Geometry.Plane PianoGraficoProva;
        public CompositeCurve LineeContornoProva = new CompositeCurve();
        /// <summary>
        /// Alpha 0 makes this white fully transparent; this class only resets and copies it.
        /// </summary>
        public Color ColorePiano = Color.FromArgb(0, Color.White);

        public List<Line> List_Grafico_CPT = new List<Line>();
        public List<Region> List_Grafico_SPT = new List<Region>();
        public double Latitudine = 0;
        public double Longitudine = 0;
        public double North = 0;
        public double East = 0;
        public double Altitudine = 0;
        public double ProfonditaFalda = 0;
        public List<double> List_gammaterreno = new List<double>();
        public List<double> List_gammaterrenosaturo = new List<double>();
        public List<double> List_Phiprimo = new List<double>();
        public List<double> List_Cprimo = new List<double>();
        public List<double> List_CoesioneNonDrenata = new List<double>();
        public List<double> List_nu = new List<double>();
        public List<double> List_ModuloElastico = new List<double>();
        public List<double> List_ModuloEdometrico = new List<double>();
        public List<double> List_Vs = new List<double>();
        public string TipoDiProva; //CPT oppure SPT
        public string TipoDiGrafico; // Punta/Rd oppure fs/Rd
        public double Passo = 0; // corrisponde al passo di avanzamento

        public int NumeroLetture = 0;

        /// <summary>
        /// Builds the top point of every layer plus one more: P first, then each layer bottom.
        /// Since a layer's bottom is the next layer's top, the list has Lista_PuntiDiBase.Count + 1
        /// entries and its last one is the bottom of the deepest layer. It reads Lista_PuntiDiBase
        /// as it stands, so Cilindro must run first to keep them in step.
        /// </summary>
        public void PuntiSuperioriStrati()
        {
            Lista_PuntiInTesta.Clear();
            Lista_PuntiInTesta.Add(P);

            for (int j = 0; j < Lista_PuntiDiBase.Count; j++)
            {
                Lista_PuntiInTesta.Add(Lista_PuntiDiBase[j]);
            }
        }

        /// <summary>
        /// Scales every graphic size from one value; for example 0.5 gives a cylinder radius of
        /// 0.5, a cap radius of 0.75 and a diagram width of 3.
        /// </summary>
        public void Impostazioni_DimensioniSondaggio(double meters)
        {

            double mt = meters;
            RaggioCilindroSondaggio = mt;
            Raggio_TestaCilindroSondaggio = 1.5 * mt;
            LarghezzaRiquadroGrafico = 6 * mt; //massima larghezza del diagramma; varia al variare del campo di misura del valore Rd (resistenza dinamica alla punta)
        }

        /// <summary>
        /// Builds one design name per layer by joining the trimmed layer type with
        /// Color.ToString(), so "Sabbia" with Color.Red gives "SabbiaColor [Red]". Two layers get
        /// the same name only if both type and colour match. List_ColoreStrato needs at least as
        /// many entries as List_TipoStrato, or indexing it throws.
        /// </summary>
        public void NomiDiProgettaione()
        {
            List_NomiStratoProgettazione.Clear();
            for (int w = 0; w < List_TipoStrato.Count; w++)
            {
                string name = List_TipoStrato[w].Trim();
                Color kolor = List_ColoreStrato[w];

                string computedColor = kolor.ToString().Trim();
                string OverallMaterialName = name + computedColor;

                List_NomiStratoProgettazione.Add(OverallMaterialName);
            }
        }

        /// <summary>
        /// Moves all four corners by the cylinder radius along X, so the closed four-line outline
        /// starts at the cylinder's surface instead of its axis. The corners share the same Y, so
        /// the outline stays in the vertical plane built by PianoGrafico.
        /// </summary>
        private void GenerazioneStrati(Point3D P, Point3D P2, Point3D P3, Point3D P4)
        {
            Point3D P1_RelativoCilindro = new Point3D(P.X + RaggioCilindroSondaggio, P.Y, P.Z);
            Point3D P2_RelativoCilindro = new Point3D(P2.X + RaggioCilindroSondaggio, P2.Y, P2.Z);
            Point3D P3_RelativoCilindro = new Point3D(P3.X + RaggioCilindroSondaggio, P3.Y, P3.Z);
            Point3D P4_RelativoCilindro = new Point3D(P4.X + RaggioCilindroSondaggio, P4.Y, P4.Z);

            LineeContornoProva = new CompositeCurve(new Line(P1_RelativoCilindro, P2_RelativoCilindro), new Line(P2_RelativoCilindro, P3_RelativoCilindro),
                                         new Line(P3_RelativoCilindro, P4_RelativoCilindro), new Line(P4_RelativoCilindro, P1_RelativoCilindro));
        }

        /// <summary>
        /// Must run before Grafico_SPT, which places every rectangle region in this plane.
        /// </summary>
        private void PianoGrafico(Point3D P, Point3D P2, Point3D P3)
        {
            PianoGraficoProva = new devDept.Geometry.Plane(P, P2, P3);
        }

        /// <summary>
        /// Draws the CPT reading as a connected polyline: segment w runs from the previous
        /// reading's offset at the current depth to reading w's offset one Passo lower. The scale
        /// factor fits the largest reading to 1/1.2 of the box width. For example, a width of 6 and
        /// a maximum of 50 give a factor of 0.1, so 50 is drawn 5 units from the cylinder surface
        /// and a 1-unit margin is left. Max throws on an empty list, which GraficoProva rules out
        /// by checking Count first.
        /// </summary>
        private void Grafico_CPT()
        {
            List_Grafico_CPT.Clear();

            double xMin = P.X + RaggioCilindroSondaggio;
            double y = P.Y;
            double z = P.Z;
            double factor = LarghezzaRiquadroGrafico / (1.2 * List_NCOLPI.Max());

            for (int w = 0; w < List_NCOLPI.Count; w++)
            {
                Point3D P_linea1;

                // The first segment starts at zero offset, so the line rises from the cylinder
                // surface to the first reading.
                if (w == 0)
                {
                    P_linea1 = new Point3D(xMin, y, z);
                }
                else
                {
                    P_linea1 = new Point3D(xMin + List_NCOLPI[w - 1] * factor, y, z);
                }

                // Each reading moves the depth down by Passo, so n readings cover n times Passo
                // below P.Z, whatever the layer depths are.
                z = z - Passo;
                Point3D P_linea2 = new Point3D(xMin + (List_NCOLPI[w]) * factor, y, z);

                Line linea_CPT = new Line(P_linea1, P_linea2);
                List_Grafico_CPT.Add(linea_CPT);
            }
        }

        /// <summary>
        /// Draws the SPT reading as a bar chart: one rectangle region per reading, from the
        /// cylinder surface out to the scaled reading and Passo tall, stacked downward from P.Z. It
        /// uses the same 1/1.2 scaling as Grafico_CPT, so the longest bar ends at 5/6 of the box
        /// width. PianoGraficoProva must already be set.
        /// </summary>
        private void Grafico_SPT()
        {
            List_Grafico_SPT.Clear();

            double xMin = P.X + RaggioCilindroSondaggio;
            double y = P.Y;
            double z = P.Z;
            double factor = LarghezzaRiquadroGrafico / (1.2 * List_NCOLPI.Max());

            for (int w = 0; w < List_NCOLPI.Count; w++)
            {
                Point3D P1 = new Point3D(xMin, y, z);

                Point3D P2 = new Point3D(xMin + List_NCOLPI[w] * factor, y, z);
                z = z - Passo;
                Point3D P3 = new Point3D(xMin + List_NCOLPI[w] * factor, y, z);
                Point3D P4 = new Point3D(xMin, y, z);

                CompositeCurve rettangolo = new CompositeCurve(new Line(P1, P2), new Line(P2, P3), new Line(P3, P4), new Line(P4, P1));

                Region regione = new Region(new ICurve[] { rettangolo }, PianoGraficoProva);
                List_Grafico_SPT.Add(regione);
            }
        }

        /// <summary>
        /// Only when readings exist, builds a box from P that is LarghezzaRiquadroGrafico wide and
        /// reaches down to the last layer depth, then the outline and the plane, then the diagram.
        /// TipoDiProva is compared by exact, case-sensitive match, so any other value yields only
        /// the outline and the plane. With readings but no layer depths, Last throws. With no
        /// readings nothing changes, and earlier outline, plane and diagram objects stay as they
        /// were.
        /// </summary>
        public void GraficoProva()
        {
            if (List_NCOLPI.Count > 0)
            {
                Point3D P1 = P;
                Point3D P2 = new Point3D(P.X + LarghezzaRiquadroGrafico, P.Y, P.Z);
                Point3D P3 = new Point3D(P.X + LarghezzaRiquadroGrafico, P.Y, P.Z + List_ProfonditaStrato.Last());
                Point3D P4 = new Point3D(P.X, P.Y, P.Z + List_ProfonditaStrato.Last());

                GenerazioneStrati(P1, P2, P3, P4);
                PianoGrafico(P1, P2, P3);

                if (TipoDiProva == "SPT")
                    Grafico_SPT();

                if (TipoDiProva == "CPT")
                    Grafico_CPT();
            }
        }

        /// <summary>
        /// Removes only the test data and its diagram; layers, meshes and PianoGraficoProva are
        /// kept. LineeContornoProva becomes null until GraficoProva runs again, so code reading it
        /// after this call must expect null.
        /// </summary>
        public void CancellaProva()
        {
            List_NCOLPI.Clear();
            TipoDiProva = "";
            Passo = 0;
            List_Grafico_SPT.Clear();

            NumeroLetture = 0;
            List_Grafico_CPT.Clear();
            TipoDiGrafico = "";
            LineeContornoProva = null;
        }

        /// <summary>
        /// Builds the cap as a cylinder between the given point and a point half the shaft radius
        /// above it, using the wider cap radius. With radius 1 it is 0.5 tall and 1.5 wide. The
        /// result replaces TestaCilindro and is not added to CilindroSondaggio.
        /// </summary>
        public void TestaSondaggio(Point3D P1Sondaggio)
        {
            Point3D point2 = new Point3D(P1Sondaggio.X, P1Sondaggio.Y, P1Sondaggio.Z + 0.5 * RaggioCilindroSondaggio);
            TestaCilindro = Mesh.CreateCylinder(Raggio_TestaCilindroSondaggio, point2, P1Sondaggio, 30);
        }

        /// <summary>
        /// Rebuilds all layer meshes from scratch. Layer w spans from the previous depth (or P for
        /// the first layer) to its own depth, so the segments join end to end. For example, depths
        /// -2 and -5 with P.Z = 10 give segments from 10 to 8 and from 8 to 5. The three output
        /// lists are cleared first so that repeated calls do not pile up entities.
        /// </summary>
        public void Cilindro()
        {
            List_Mesh_Sondaggio.Clear();
            CilindroSondaggio.Clear();
            Lista_PuntiDiBase.Clear();

            for (int w = 0; w < List_ProfonditaStrato.Count; w++)
            {
                double z = P.Z + List_ProfonditaStrato[w];
                Point3D p2 = new Point3D(P.X, P.Y, z);

                Point3D P1;
                if (w == 0)
                {
                    P1 = P;
                }
                else
                {
                    P1 = new Point3D(P.X, P.Y, P.Z + List_ProfonditaStrato[w - 1]);
                }

                Mesh mesh1 = Mesh.CreateCylinder(RaggioCilindroSondaggio, P1, p2, 50);

                // A material is applied only when both material lists are non-empty and this
                // layer's name is not null. Once names exist, List_Nomi_MaterialeStrato must have
                // an entry for every depth or indexing throws.
                if (List_Nomi_MaterialeStrato.Count > 0 && List_MaterialeStrato.Count > 0 && List_Nomi_MaterialeStrato[w] != null)
                {
                    // The cylindrical mapping gets the circumference 2πr and 1 minus the inverse
                    // of the layer's extent as its two scale arguments. For example, depths 2 then
                    // 6 give an extent of 4, so 0.75; the first layer uses its depth alone.
                    double Ktextmapp;
                    if (w > 0)
                        Ktextmapp = 1 - 1 / ((List_ProfonditaStrato[w] - List_ProfonditaStrato[w - 1]));
                    else
                        Ktextmapp = 1 - 1 / (List_ProfonditaStrato[w]);

                    mesh1.ApplyMaterial(List_Nomi_MaterialeStrato[w], textureMappingType.Cylindrical, 2 * Math.PI * RaggioCilindroSondaggio, Ktextmapp);
                }

                List_Mesh_Sondaggio.Add(mesh1);

                // Layers beyond the end of List_ColoreStrato fall back to AliceBlue, so fewer
                // colours than depths does not throw.
                Color dulcissimus;
                if (w < List_ColoreStrato.Count)
                {
                    dulcissimus = List_ColoreStrato[w];
                }
                else
                {
                    dulcissimus = Color.AliceBlue;
                }
                CilindroSondaggio.Add(mesh1, dulcissimus);

                // The bottom end of this segment becomes the layer's base point, which
                // PuntiSuperioriStrati later reads.
                Lista_PuntiDiBase.Add(p2);
            }
        }

        /// <summary>
        /// Returns the borehole to an empty state but keeps P, the three size values, Visibile,
        /// ColorePiano and CodiceSondaggio_Label. CodiceSondaggio becomes an empty string, which
        /// differs from its initial null.
        /// </summary>
        public void Clear()
        {
            List_ProfonditaStrato.Clear();

            //v6 feb-2023 pulizia classi temporanee
            List_TipoStrato.Clear();
            List_NomiStratoProgettazione.Clear();
            List_ColoreStrato.Clear();
            List_MaterialeStrato.Clear();
            List_Nomi_MaterialeStrato.Clear();
            List_MaterialeStrato_Bitmap.Clear();
            List_TipoDiTexture.Clear();

            CilindroSondaggio.Clear();
            Lista_PuntiDiBase.Clear();
            List_Mesh_Sondaggio.Clear();
            CodiceSondaggio = "";
            Descrizione = "";
            NumeroStrati = 0;

            List_NCOLPI.Clear();
            TestaCilindro = null;

            PianoGraficoProva = null;
            LineeContornoProva = null;

            List_Grafico_CPT.Clear();
            List_Grafico_SPT.Clear();


            Latitudine = 0;
            Longitudine = 0;
            East = 0;
            North = 0;
            Altitudine = 0;
            ProfonditaFalda = 0;
            List_gammaterreno.Clear();
            List_gammaterrenosaturo.Clear();
            List_Phiprimo.Clear();
            List_Cprimo.Clear();
            List_CoesioneNonDrenata.Clear();
            List_nu.Clear();
            List_ModuloElastico.Clear();
            List_ModuloEdometrico.Clear();
            List_Vs.Clear();

            TipoDiProva = "";
            TipoDiGrafico = "";
            Passo = 0;
            NumeroLetture = 0;
        }

        /// <summary>
        /// Ignores the instance it is called on and builds a new instance from the argument. Every
        /// list is new, so clearing or adding to the copy's lists leaves the source's lists
        /// unchanged. The items are the same objects, though, so meshes, materials, bitmaps, lines,
        /// regions and entities are shared and editing one shows in both. Lista_PuntiInTesta and
        /// CodiceSondaggio_Label are not copied.
        /// </summary>
        public Sondaggio Copy(Sondaggio sondaggio1)
        {
            //v7
            Sondaggio nuovoSondaggioCopiaDalAltro = new Sondaggio();

            //Copio profondità
            for (int j = 0; j < sondaggio1.List_ProfonditaStrato.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_ProfonditaStrato.Add(sondaggio1.List_ProfonditaStrato[j]);
            }

            //Copio liste di stratigrafie
            for (int j = 0; j < sondaggio1.List_TipoStrato.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_TipoStrato.Add(sondaggio1.List_TipoStrato[j]);
            }

            for (int j = 0; j < sondaggio1.List_ColoreStrato.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_ColoreStrato.Add(sondaggio1.List_ColoreStrato[j]);
            }

            //Copio cilindri con materiali
            for (int j = 0; j < sondaggio1.CilindroSondaggio.Count; j++)
            {
                // The entities added here are the same mesh objects as in List_Mesh_Sondaggio of
                // the source.
                nuovoSondaggioCopiaDalAltro.CilindroSondaggio.Add(sondaggio1.CilindroSondaggio[j]);
            }

            //Copio punti
            for (int j = 0; j < sondaggio1.List_NCOLPI.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_NCOLPI.Add(sondaggio1.List_NCOLPI[j]);
            }

            for (int j = 0; j < sondaggio1.Lista_PuntiDiBase.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.Lista_PuntiDiBase.Add(sondaggio1.Lista_PuntiDiBase[j]);
            }

            //Copio mesh
            for (int j = 0; j < sondaggio1.List_Mesh_Sondaggio.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_Mesh_Sondaggio.Add(sondaggio1.List_Mesh_Sondaggio[j]);
            }

            //Copio nomi materiali
            for (int j = 0; j < sondaggio1.List_Nomi_MaterialeStrato.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_Nomi_MaterialeStrato.Add(sondaggio1.List_Nomi_MaterialeStrato[j]);
            }

            //Copio materiali vari e testa
            for (int j = 0; j < sondaggio1.List_MaterialeStrato.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_MaterialeStrato.Add(sondaggio1.List_MaterialeStrato[j]);
            }

            for (int j = 0; j < sondaggio1.List_MaterialeStrato_Bitmap.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_MaterialeStrato_Bitmap.Add(sondaggio1.List_MaterialeStrato_Bitmap[j]);
            }

            for (int j = 0; j < sondaggio1.List_TipoDiTexture.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_TipoDiTexture.Add(sondaggio1.List_TipoDiTexture[j]);
            }

            for (int j = 0; j < sondaggio1.List_NomiStratoProgettazione.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_NomiStratoProgettazione.Add(sondaggio1.List_NomiStratoProgettazione[j]);
            }

            // The cap mesh is shared with the source, not rebuilt.
            nuovoSondaggioCopiaDalAltro.TestaCilindro = sondaggio1.TestaCilindro;


            //coordinate e altre proprietà cilindro che devono avere valori VARIABILI
            double xx = Math.Round(sondaggio1.P.X, 2, MidpointRounding.ToEven); //QUESTE TRE COORD. DEVONO AVERE VALORI CHE SIANO VARIABILI DA SONDAGGIO A SONDAGGIO!!!
            double yy = Math.Round(sondaggio1.P.Y, 2, MidpointRounding.ToEven);
            double zz = Math.Round(sondaggio1.P.Z, 2, MidpointRounding.ToEven);
            nuovoSondaggioCopiaDalAltro.P = new Point3D(xx, yy, zz);
            nuovoSondaggioCopiaDalAltro.Longitudine = sondaggio1.Longitudine;
            nuovoSondaggioCopiaDalAltro.Descrizione = sondaggio1.Descrizione;
            nuovoSondaggioCopiaDalAltro.NumeroStrati = sondaggio1.NumeroStrati;
            // The outline and the plane are shared references, so a later GraficoProva on either
            // instance replaces its own field without affecting the other.
            nuovoSondaggioCopiaDalAltro.LineeContornoProva = sondaggio1.LineeContornoProva;
            nuovoSondaggioCopiaDalAltro.Latitudine = sondaggio1.Latitudine;
            nuovoSondaggioCopiaDalAltro.PianoGraficoProva = sondaggio1.PianoGraficoProva;
            nuovoSondaggioCopiaDalAltro.CodiceSondaggio = sondaggio1.CodiceSondaggio;
            nuovoSondaggioCopiaDalAltro.Altitudine = sondaggio1.Altitudine;
            nuovoSondaggioCopiaDalAltro.NumeroLetture = sondaggio1.NumeroLetture;
            nuovoSondaggioCopiaDalAltro.RaggioCilindroSondaggio = sondaggio1.RaggioCilindroSondaggio;
            nuovoSondaggioCopiaDalAltro.Raggio_TestaCilindroSondaggio = sondaggio1.Raggio_TestaCilindroSondaggio;
            nuovoSondaggioCopiaDalAltro.LarghezzaRiquadroGrafico = sondaggio1.LarghezzaRiquadroGrafico;
            nuovoSondaggioCopiaDalAltro.Visibile = sondaggio1.Visibile;
            nuovoSondaggioCopiaDalAltro.ColorePiano = sondaggio1.ColorePiano;

            //grafico links
            for (int j = 0; j < sondaggio1.List_Grafico_CPT.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_Grafico_CPT.Add(sondaggio1.List_Grafico_CPT[j]);
            }

            nuovoSondaggioCopiaDalAltro.North = sondaggio1.North;
            nuovoSondaggioCopiaDalAltro.TipoDiProva = sondaggio1.TipoDiProva;
            nuovoSondaggioCopiaDalAltro.TipoDiGrafico = sondaggio1.TipoDiGrafico;
            nuovoSondaggioCopiaDalAltro.Passo = sondaggio1.Passo;
            nuovoSondaggioCopiaDalAltro.ProfonditaFalda = sondaggio1.ProfonditaFalda;
            nuovoSondaggioCopiaDalAltro.East = sondaggio1.East;

            //SPT
            for (int j = 0; j < sondaggio1.List_Grafico_SPT.Count; j++)
            {
                // The SPT regions keep the source's plane, because each region was built on the
                // plane as it was when Grafico_SPT ran.
                nuovoSondaggioCopiaDalAltro.List_Grafico_SPT.Add(sondaggio1.List_Grafico_SPT[j]);
            }

            for (int j = 0; j < sondaggio1.List_gammaterreno.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_gammaterreno.Add(sondaggio1.List_gammaterreno[j]);
            }

            for (int j = 0; j < sondaggio1.List_gammaterrenosaturo.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_gammaterrenosaturo.Add(sondaggio1.List_gammaterrenosaturo[j]);
            }

            for (int j = 0; j < sondaggio1.List_Phiprimo.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_Phiprimo.Add(sondaggio1.List_Phiprimo[j]);
            }

            for (int j = 0; j < sondaggio1.List_Cprimo.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_Cprimo.Add(sondaggio1.List_Cprimo[j]);
            }

            for (int j = 0; j < sondaggio1.List_CoesioneNonDrenata.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_CoesioneNonDrenata.Add(sondaggio1.List_CoesioneNonDrenata[j]);
            }

            for (int j = 0; j < sondaggio1.List_nu.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_nu.Add(sondaggio1.List_nu[j]);
            }

            for (int j = 0; j < sondaggio1.List_ModuloElastico.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_ModuloElastico.Add(sondaggio1.List_ModuloElastico[j]);
            }

            for (int j = 0; j < sondaggio1.List_ModuloEdometrico.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_ModuloEdometrico.Add(sondaggio1.List_ModuloEdometrico[j]);
            }

            for (int j = 0; j < sondaggio1.List_Vs.Count; j++)
            {
                nuovoSondaggioCopiaDalAltro.List_Vs.Add(sondaggio1.List_Vs[j]);
            }

            return nuovoSondaggioCopiaDalAltro;
        }
    }
}
