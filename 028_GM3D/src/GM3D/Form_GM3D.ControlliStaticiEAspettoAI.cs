/*
 * Holds the form's shared static model, tree view and ribbon controls, a six-colour strata
 * palette, and helpers for the AI-driven commands. QuotaMassimaInFootprint scans the topographic
 * points in CalcoliGM3D for the highest ground inside a rectangle. GeneraMuroObj turns two rings
 * of wall vertices into Wavefront OBJ text. The four ...AI methods change display state kept in
 * CalcoliGM3D or on the model and return a status string. ColoraTerrenoAI and GradienteTerrenoAI
 * return a message and do nothing else when no topographic surface exists yet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Reflection.Emit;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using C1.Win.Ribbon;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using DV = devDept.Eyeshot;
using System.Collections.Concurrent;
using System.ComponentModel.Design.Serialization;
namespace GM3D
{
    public partial class Form_GM3D : Form
    {

		#region ------ Dichiarazioni e Variabili ------
		// il model deve essere pubblico, dichiarato all'inizio della form e preferibilmente static (funzioni PROXY)
		public static MyModel model = new MyModel();

		// treeview deve essere publica, dichiarata all'inizio della form e preferibilmente static (funzioni PROXY)
		public  static TreeView treeView = new TreeView();

		// I bottoni di stampa devono essere pubblici e dichiarti all'inizio della form
		public static ToolStripMenuItem incollaSondaggioTSMI = new ToolStripMenuItem();
		public static ToolStripMenuItem VisualizzaStratoSezioneTSMI = new ToolStripMenuItem();

		public static RibbonButton Bottone_GeneraModello3D = new RibbonButton();
		public static RibbonButton EsportaDWG = new RibbonButton();
		public static RibbonButton EsportaDXF = new RibbonButton();
		public static RibbonButton btn_MostraModello3D = new RibbonButton();
		public static RibbonButton MostraSezioni = new RibbonButton();
		public static RibbonButton Superfici3D = new RibbonButton();
		public static RibbonToggleButton btn_Trasparenza = new RibbonToggleButton();
		public static RibbonToggleButton Sezione = new RibbonToggleButton();
		public static RibbonToggleButton Clip = new RibbonToggleButton();
		public static RibbonToggleButton Misura = new RibbonToggleButton();
		public static RibbonToggleButton btn_SelezionaPunti = new RibbonToggleButton();
		public static RibbonMenu btn_MostraPunti = new RibbonMenu();
		public static RibbonMenu btn_MostraEtichette = new RibbonMenu();
		public static RibbonMenu btn_MostraSondaggi = new RibbonMenu();
		public static RibbonToggleButton btn_MostraBordi = new RibbonToggleButton();

		public static RibbonButton btn_EliminaModello3D = new RibbonButton();
        public static RibbonButton btn_ControllaTopografia = new RibbonButton();
        public static RibbonMenu btn_MenuModello3D = new RibbonMenu();
        public static RibbonGroup Gruppo_Strumenti = new RibbonGroup();
        public static RibbonGroup Gruppo_Strutture = new RibbonGroup();
        public static System.Drawing.Printing.PrintDocument Print_Doc = new System.Drawing.Printing.PrintDocument();
        public static RibbonProgressBar progressBar = new RibbonProgressBar(); // progress bar in alto ribbon
        public static RibbonTextBox ribbonTextBox = new RibbonTextBox();

        // -------------------------------------------------------------------------
        // Palette stratigrafica (una per strato). Colori sobri/terrosi.
        static readonly Color[] _paletteStratiAI = new Color[]
        {
            Color.FromArgb(194, 178, 128), // sabbia chiara
            Color.FromArgb(140, 100, 70),  // argilla bruna
            Color.FromArgb(170, 150, 110), // limo
            Color.FromArgb(120, 130, 120), // ghiaia/grigio-verde
            Color.FromArgb(110, 110, 115), // substrato grigio
            Color.FromArgb(90, 140, 90),   // strato organico (verde scuro)
        };
        #endregion

        /// <summary>
        /// Quota di superficie (topografica) massima sull'area di impronta del manufatto:
        /// massimo tra tutti i punti della topografia che ricadono dentro il rettangolo
        /// [x0..x1]×[y0..y1] (bordi inclusi). Se nessun punto ricade nel rettangolo
        /// usa la quota al centro (cx,cy) tramite QuotaSuperficieTopografica,
        /// con fallback al valore passato.
        /// </summary>
        private static double QuotaMassimaInFootprint(double x0, double x1,
                                                       double y0, double y1,
                                                       double cx, double cy,
                                                       double fallback)
        {
            // Only the stored point list is scanned, never the mesh, so the result depends on how
            // densely the points cover the rectangle.
            var lista = CalcoliGM3D.Lista_Punti_SupTopografica;
            if (lista != null && lista.Count > 0)
            {
                // Starting at MinValue lets the first point inside replace it; conteggio tells "no
                // point found" apart from a real height.
                double zMax = double.MinValue;
                int conteggio = 0;
                foreach (Point3D p in lista)
                {
                    // The bounds are inclusive: with x0=10 and x1=20, a point at x=20 is counted.
                    if (p.X >= x0 && p.X <= x1 && p.Y >= y0 && p.Y <= y1)
                    {
                        if (p.Z > zMax) zMax = p.Z;
                        conteggio++;
                    }
                }
                if (conteggio > 0) return zMax;
            }
            // Nessun punto topografico in impronta (o lista vuota) → quota al centro.
            return QuotaSuperficieTopografica(cx, cy, fallback);
        }

        // Genera il testo OBJ di un muro lungo il tracciato.
        // sez[i,1] = quota relativa a zBase. vx,vy = coordinate dei vertici.
        // nn = numero punti per anello. zBase = quota assoluta della sezione.
        private static string GeneraMuroObj(double[] vx, double[] vy, double[,] sez, int nn, double zBase)
        {
            // The invariant culture keeps a dot as the decimal separator whatever the regional
            // settings, as OBJ text needs.
            var ci2 = System.Globalization.CultureInfo.InvariantCulture;
            var tris = new List<int[]>(); // {a,b,c} con indici 1-based
            // Tri turns the 0-based vertex indices used here into the 1-based indices of OBJ face
            // lines.
            void Tri(int a, int s, int t) => tris.Add(new int[] { a + 1, s + 1, t + 1 });
            // A fan from vertex 0 closes the first ring (indices 0..nn-1); the fan covers the ring
            // only if the ring is convex.
            for (int i = 1; i < nn - 1; i++) Tri(0, i, i + 1);
            // The cap on the second ring (indices nn..2nn-1) lists its vertices in reverse order,
            // so it faces the opposite way to the first cap.
            for (int i = 1; i < nn - 1; i++) Tri(nn, nn + i + 1, nn + i);
            // Each ring edge i→i+1, wrapping to 0 through the modulo, becomes two triangles
            // joining the rings. With nn=4 this gives 2+2 cap triangles and 8 side triangles, 12
            // faces in all; the general count is 4nn-4.
            for (int i = 0; i < nn; i++)
            {
                int ia = i;
                int ib = (i + 1) % nn;
                Tri(ia, ib, ib + nn);
                Tri(ia, ib + nn, ia + nn);
            }
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("# gm3d muro trapezio rettilineo");
            sb.AppendLine("o muroTrapezioLungoTracciatoRettilineo");
            // vx and vy need 2*nn entries, first ring then second. Both rings read their height
            // from the same sez row, so the section is identical at both ends.
            for (int ring = 0; ring < 2; ring++) {
                for (int i = 0; i < nn; i++) {
                    int vIdx = ring * nn + i;
                    double z = zBase + sez[i, 1]; // sez[i,1] e' la z' di riferimento
                    sb.AppendLine("v " + vx[vIdx].ToString("0.######", ci2) + " "
                        + vy[vIdx].ToString("0.######", ci2) + " "
                        + z.ToString("0.######", ci2));
                }
            }
            foreach (var ab in tris) sb.AppendLine("f " + ab[0] + " " + ab[1] + " " + ab[2]);
            return sb.ToString();
        }

        /// <summary>
        /// The level is a transparency percentage, not an opacity value.
        /// </summary>
        public string TrasparenzaAI(bool attiva, double? livelloPercento)
        {
            if (attiva)
            {
                if (livelloPercento.HasValue)
                {
                    // The level is clamped to 0..100 and becomes an alpha value. For example, 40
                    // gives round(255*0.6)=153, 100 gives 0 and 0 gives 255. A null level leaves
                    // the previous LivelloTrasparenza in place.
                    double percento = Math.Max(0, Math.Min(100, livelloPercento.Value));
                    CalcoliGM3D.LivelloTrasparenza = (int)Math.Round(255d * (1d - percento / 100d));
                }
                CalcoliGM3D.Trasparenza_ON();
            }
            else
            {
                CalcoliGM3D.Trasparenza_OFF();
            }

            // The model is invalidated so the change appears on the next repaint.
            model?.Invalidate();

            return attiva ? "AI Regen. 3D trasparenza: ON" : "AI Regen. 3D trasparenza: OFF";
        }

        public string EdgesAI(bool mostra)
        {
            if (model == null)
                return "(Espon: Modello non ancora aperto)";

            // These set the edge and internal-wire flags of the Shaded and Rendered display modes.
            if (mostra) model.MostraBordi();
            else        model.NascondiBordi();
            model.Invalidate();

            return $"AI Regen. 3D bordi superfici = {(mostra ? "ON" : "OFF")}";
        }

        // Colore unico per la superficie topografica 3D.
        public string ColoraTerrenoAI(string coloreNome)
        {
            // Returns early when the mesh is missing, so none of the statements below can run on a
            // null mesh.
            if (CalcoliGM3D.mesh_Sup_Topografica == null)
                return "(Sup. topografica non ancora creata)";

            // Spegni eventuale gradiente
            try { SpegniLayerGradiente(); model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo); } catch { }

            // The chosen colour is set on the mesh and also kept in Colore_Sup_Topografica.
            Color nuovoColore = ColoreDaNome(coloreNome);
            CalcoliGM3D.mesh_Sup_Topografica.Color = nuovoColore;
            CalcoliGM3D.Colore_Sup_Topografica = nuovoColore;
            // Any failure while regenerating entities is ignored, and the invalidate still runs.
            try { model1?.Entities.Regen(null); } catch { }
            model.Invalidate();

            return "AI Regen. 3D cromatura globale strati";
        }

        public string GradienteTerrenoAI(bool attiva)
        {
            // Either an existing mesh or a non-empty point list is enough to go on.
            if (CalcoliGM3D.mesh_Sup_Topografica == null &&
                (CalcoliGM3D.Lista_Punti_SupTopografica == null || CalcoliGM3D.Lista_Punti_SupTopografica.Count == 0))
                return "(Sup. topografica non ancora creata)";

            if (attiva)
            {
                // Enabling reuses the menu command's handler, so the AI path and the menu path
                // build the gradient the same way.
                gradienteSuperficieTopograficaToolStripMenuItem_Click(
                    this, EventArgs.Empty);
                return "AI Regen. 3D Colore Terreno 3D Tower Globale gradiente=true";
            }
            else
            {
                // Disabling switches the gradient layer off and the plain surface layer back on;
                // any error in that step is swallowed.
                try { SpegniLayerGradiente(); model.Layers.TurnOn(CalcoliGM3D.Layer_SupTopo); } catch { }
                model.Invalidate();
                return "AI Regen. 3D Colore Terreno 3D Tower Globale gradiente=false";
            }
        }

    }
}
