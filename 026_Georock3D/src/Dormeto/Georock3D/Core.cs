using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dormeto.Georock3D
{

    public partial class Core
    {

        /// <summary>
        /// Only the ten Lista_ofList fields are created here; every array field starts null and is
        /// filled by the Costruisci methods or by Calcolo. The lists must exist because Calcolo
        /// adds to them and CancellaDatiCalcolo clears them without null checks.
        /// </summary>
        public Core()
        {
            Lista_ofList_T_X = new List<List<double>>();
            Lista_ofList_T_Y = new List<List<double>>();
            Lista_ofList_T_Z = new List<List<double>>();

            Lista_ofList_Vel_X = new List<List<double>>();
            Lista_ofList_Vel_Y = new List<List<double>>();
            Lista_ofList_Vel_Z = new List<List<double>>();

            Lista_ofList_Energia_X = new List<List<double>>();
            Lista_ofList_Energia_Y = new List<List<double>>();

            Lista_ofList_Altezze_X = new List<List<double>>();
            Lista_ofList_Altezze_Y = new List<List<double>>();
        }


        /// <summary>
        /// Surface materials. GestioneImpatto looks up Rn and Rt here by matching a triangle's
        /// IDMateriale against ID, and keeps 0 for both when no entry matches.
        /// </summary>
        public TipoMateriali[] Materiali;
        /// <summary>
        /// Terrain triangles. ElaboraAltezze passes this array to
        /// GeoMath.ControlloInclusioneSuiTriangoli, and GestioneImpatto reads the triangle at the
        /// index that call reports.
        /// </summary>
        public Triangolo[] Triangles;

        /// <summary>
        /// Blocks to compute, in the order CostruisciMasso appended them; Calcolo walks them by
        /// index and overwrites each one's vertical acceleration before computing it.
        /// </summary>
        public TipoMasso[] Massi;
        /// <summary>
        /// Barriers built by CostruisciBarriere; CreaTriangolazioneBariere reads them and writes
        /// their panels into TrBarriere.
        /// </summary>
        public TipoBarriera[] Barriere;
        /// <summary>
        /// Two triangles per barrier segment, rebuilt on each call to CreaTriangolazioneBariere;
        /// slots 2k and 2k+1 belong to the k-th segment counted across all barriers in order.
        /// </summary>
        public Triangolo[] TrBarriere;
        /// <summary>
        /// ElaboraAltezze and ElaboraEnergie find a block's entry here by Idmasso and write their
        /// profile at the same index in StrutturaAltezze and StrutturaEnergia.
        /// </summary>
        public TipoTraiettoria[] Traiettorie;
        /// <summary>
        /// Height profiles, parallel by index to Traiettorie; ElaboraAltezze resizes this array to
        /// Traiettorie.Length every time it runs, keeping earlier entries.
        /// </summary>
        public StrutturaAltezzeType[] StrutturaAltezze;
        /// <summary>
        /// Energy profiles, parallel by index to Traiettorie; ElaboraEnergie resizes this array the
        /// same way ElaboraAltezze resizes StrutturaAltezze.
        /// </summary>
        public StrutturaenergiaType[] StrutturaEnergia;

        /// <summary>
        /// One block's state at one instant. CostruisciMasso fills every field, and
        /// TipoTraiettoria.Punti stores values of this struct, so each trajectory point carries
        /// position, velocity, diameter and density together.
        /// </summary>
        public struct TipoMasso
        {
            public short ID;
            public Coord posizione;
            public TipoVettore Velocita;
            public TipoVettore Accelerazione;
            /// <summary>
            /// Together with Densita, this gives the mass used in EnergiaCinetica, taken as a
            /// sphere of this diameter.
            /// </summary>
            public double Diametro;
            public double Densita;
            public int Colore;
            /// <summary>
            /// CostruisciMasso writes the same material ID into posizione.IDMat as well.
            /// </summary>
            public short IDMateriale;
            public string Altro;
        }
        /// <summary>
        /// A 3D point with an extra t value and a material ID. CostruisciMasso sets t from its t
        /// argument, while CostruisciTrinagolo and CostruisciBarriere leave t and IDMat at 0.
        /// </summary>
        public struct Coord
        {
            public double x;
            public double y;
            public double z;
            public double t;
            public short IDMat;
        }
        public struct TipoVettore
        {
            public double Comp_X;
            public double Comp_Y;
            public double Comp_Z;
        }
        /// <summary>
        /// When GestioneImpatto handles an impact on a triangle with this ID, Rn scales the
        /// reversed normal part of the velocity and Rt scales the tangential part.
        /// </summary>
        public struct TipoMateriali
        {
            public short ID;
            public string Desc;
            public int Colore;
            public double Rn;
            public double Rt;
        }
        /// <summary>
        /// Vertex order sets the direction of the normal that Normale computes. IDMateriale links
        /// the triangle to a TipoMateriali.ID.
        /// </summary>
        public struct Triangolo
        {
            public Coord VertexA;
            public Coord VertexB;
            public Coord VertexC;
            public int Color;
            public bool Selected;
            public int Group;
            public short IDMateriale;
            public string Note;
        }
        /// <summary>
        /// NSegmenti, not the length of SegmentiBarr, bounds the segment loop in
        /// CreaTriangolazioneBariere, so it must not exceed SegmentiBarr.Length.
        /// </summary>
        public struct TipoBarriera
        {
            public short ID;
            public short NSegmenti;
            public SegmentoBarriera[] SegmentiBarr;
        }

        /// <summary>
        /// Piniziale and PFinale are the base ends of a panel. CreaTriangolazioneBariere raises
        /// both by Altezza to form the top edge and tilts the panel by Alfa; Colore is copied to
        /// the two triangles it produces.
        /// </summary>
        public struct SegmentoBarriera
        {
            public Coord Piniziale;
            public Coord PFinale;
            public double Alfa;
            public double Altezza;
            public string Descrizione;
            public double EnergiaAss;
            public double Kn;
            public double Kt;
            public int Colore;
        }

        public struct Point2D
        {
            public double x;
            public double y;
        }

        /// <summary>
        /// nPunti is the last valid index of Punti, not its length: ElaboraAltezze and
        /// ElaboraEnergie read Punti[0] through Punti[nPunti], so Punti must hold at least nPunti +
        /// 1 entries.
        /// </summary>
        public struct TipoTraiettoria
        {
            public bool Checked;
            public short Idmasso;
            public short nPunti;
            public TipoMasso[] Punti;
            public int Colore;
            public string Descrizione;
            public TipoValoriMaxMin Massimi;
            public TipoValoriMaxMin Minimi;
        }
        public struct TipoValoriMaxMin
        {
            public Coord posizione;
            public Coord Velocita;
        }
        /// <summary>
        /// Height profile of one trajectory. Each vertex has x as the horizontal distance covered
        /// so far and y as the block's height above the returned ground value, never below 0. A
        /// point reported as not inside any triangle gets x = y = -1 instead.
        /// </summary>
        public struct StrutturaAltezzeType
        {
            public PointType[] vertici;
            public string Tag;
            public int Colore;
            public bool Selected;
        }
        /// <summary>
        /// Single-precision point used by both profiles; Calcolo widens it to double when it builds
        /// the chart series.
        /// </summary>
        public struct PointType
        {
            public float x;
            public float y;
        }
        /// <summary>
        /// Energy profile of one trajectory: one vertex per trajectory point, with x as the
        /// horizontal distance covered so far and y as kinetic energy divided by 1000.
        /// </summary>
        public struct StrutturaenergiaType
        {
            public PointType[] vertici;
            public string Tag;
            public int Colore;
            public bool Selected;
        }

        /// <summary>
        /// Outcome codes for a run. err_Nessuno is -1, so a FlagErrori left at its default value of
        /// 0 reads as err_ErroreDiCalcolo. Calcolo's loop stops only on err_ErroreDiCalcolo and
        /// err_Interruzione; ControlloImpatto sets err_OutOfRange when the point is outside.
        /// </summary>
        public enum FlagErrori : int
        {
            err_Nessuno = -1,
            err_ErroreDiCalcolo = 0,
            err_Interruzione = 1,
            err_OutOfRange = 2,
        }

        /// <summary>
        /// Raised by Calcolo with the block's zero-based index, after that block's trajectory,
        /// heights and energies are done. It is not raised for a block whose trajectory ends the
        /// loop with an error.
        /// </summary>
        public event ControlloStatoCalcoloEventHandler ControlloStatoCalcolo;
        public delegate void ControlloStatoCalcoloEventHandler(int val);


        /// <summary>
        /// Chart series built at the end of Calcolo. Each inner list holds one trajectory's values
        /// without point 0: T_ holds positions and Vel_ holds velocity components. Energia_ and
        /// Altezze_ hold profile distance in _X and the value in _Y. Each run appends and only
        /// CancellaDatiCalcolo clears, so two runs without it leave both runs' series in the lists.
        /// </summary>
        public List<List<double>> Lista_ofList_T_X;
        public List<List<double>> Lista_ofList_T_Y;
        public List<List<double>> Lista_ofList_T_Z;
        public List<List<double>> Lista_ofList_Vel_X;
        public List<List<double>> Lista_ofList_Vel_Y;
        public List<List<double>> Lista_ofList_Vel_Z;
        public List<List<double>> Lista_ofList_Energia_X;
        public List<List<double>> Lista_ofList_Energia_Y;
        public List<List<double>> Lista_ofList_Altezze_X;
        public List<List<double>> Lista_ofList_Altezze_Y;

        /// <summary>
        /// Appends a block to Massi and a starting trajectory for it to Traiettorie. The trajectory
        /// holds the block as Punti[0] and an all-default Punti[1], with nPunti = 1. Calcolo
        /// replaces Traiettorie with a new one-element array before computing, so these starting
        /// trajectories do not survive a run.
        /// </summary>
        public void CostruisciMasso(short id, double x, double y, double z, double t, double Vx, double Vy, double Vz, double Ax, double Ay, double Az, double Diam, double Dens, int Col, short IDM, string Altro)
        {
            int K, i;
            TipoMasso M;
            TipoTraiettoria T = default;
            TipoMasso[] P;

            M.ID = id;
            M.posizione.x = x;
            M.posizione.y = y;
            M.posizione.z = z;
            M.posizione.t = t;
            M.Velocita.Comp_X = Vx;
            M.Velocita.Comp_Y = Vy;
            M.Velocita.Comp_Z = Vz;
            M.Accelerazione.Comp_X = Ax;
            M.Accelerazione.Comp_Y = Ay;
            M.Accelerazione.Comp_Z = Az;
            M.Diametro = Diam;
            M.Densita = Dens;
            M.Colore = Col;
            M.posizione.IDMat = IDM;
            M.IDMateriale = IDM;
            M.Altro = Altro;

            // When Massi is null, the array is grown to two slots, the block is placed in the
            // second, shifted down to the first, and the array is cut to one slot, leaving a
            // one-element array holding M. Otherwise the array grows by one and M goes at the end,
            // since CopyArray keeps existing elements. Three calls give Massi.Length = 3 with the
            // blocks in call order.
            if (Massi is null)
            {
                Massi = (TipoMasso[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Massi, new TipoMasso[1 + 1]);
                Massi[Massi.Length - 1] = M;
                K = Microsoft.VisualBasic.Information.UBound(Massi);
                i = 1;
                while (i <= K)
                {
                    Massi[i - 1] = Massi[i];
                    i = checked(i + 1);
                }

                Massi = (TipoMasso[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Massi, new TipoMasso[Microsoft.VisualBasic.Information.UBound(Massi) - 1 + 1]);
            }
            else
            {
                Massi = (TipoMasso[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Massi, new TipoMasso[Massi.Length + 1]);
                Massi[Massi.Length - 1] = M;
            }

            // TipoMasso and TipoTraiettoria are structs, so Punti[0] is a copy of the array slot;
            // later changes to Massi do not reach it.
            T.nPunti = 1;
            P = new TipoMasso[1 + 1];
            P[0] = Massi[Massi.Length - 1];
            T.Punti = P;

            T.Colore = Col;
            T.Idmasso = id;

            // Same null-or-grow append as for Massi above.
            if (Traiettorie is null)
            {
                Traiettorie = (TipoTraiettoria[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Traiettorie, new TipoTraiettoria[1 + 1]);
                Traiettorie[Traiettorie.Length - 1] = T;
                K = Microsoft.VisualBasic.Information.UBound(Traiettorie);
                i = 1;
                while (i <= K)
                {
                    Traiettorie[i - 1] = Traiettorie[i];
                    i = checked(i + 1);
                }

                Traiettorie = (TipoTraiettoria[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Traiettorie, new TipoTraiettoria[Microsoft.VisualBasic.Information.UBound(Traiettorie) - 1 + 1]);
            }
            else
            {
                Traiettorie = (TipoTraiettoria[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Traiettorie, new TipoTraiettoria[Traiettorie.Length + 1]);
                Traiettorie[Traiettorie.Length - 1] = T;
            }
        }
        /// <summary>
        /// Appends a terrain triangle to Triangles with the same null-or-grow pattern as
        /// CostruisciMasso. ID becomes the triangle's IDMateriale, and t and IDMat of the vertices
        /// stay 0.
        /// </summary>
        public void CostruisciTrinagolo(double X1, double Y1, double Z1, double X2, double Y2, double Z2, double X3, double Y3, double Z3, int Col, bool Selected, int Group, short ID, string Note)
        {
            Triangolo T = default;

            T.VertexA.x = X1;
            T.VertexA.y = Y1;
            T.VertexA.z = Z1;
            T.VertexB.x = X2;
            T.VertexB.y = Y2;
            T.VertexB.z = Z2;
            T.VertexC.x = X3;
            T.VertexC.y = Y3;
            T.VertexC.z = Z3;
            T.Color = Col;
            T.Selected = Selected;
            T.Group = Group;
            T.IDMateriale = ID;
            T.Note = Note;

            if (Triangles is null)
            {
                Triangles = (Triangolo[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Triangles, new Triangolo[1 + 1]);
                Triangles[Triangles.Length - 1] = T;
                int K = Microsoft.VisualBasic.Information.UBound(Triangles), i = 1;
                while (i <= K)
                {
                    Triangles[i - 1] = Triangles[i];
                    i = checked(i + 1);
                }

                Triangles = (Triangolo[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Triangles, new Triangolo[Microsoft.VisualBasic.Information.UBound(Triangles) - 1 + 1]);
            }
            else
            {
                Triangles = (Triangolo[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Triangles, new Triangolo[Triangles.Length + 1]);
                Triangles[Triangles.Length - 1] = T;
            }
        }
        /// <summary>
        /// Appends a material to Materiali with the same null-or-grow pattern. A duplicate ID is
        /// accepted; GestioneImpatto uses the first entry whose ID matches.
        /// </summary>
        public void CostruisciMateriali(string Desc, double Rn, double Rt, int Colore, short ID)
        {
            TipoMateriali M;

            M.Desc = Desc;
            M.Colore = Colore;
            M.Rt = Rt;
            M.ID = ID;
            M.Rn = Rn;


            if (Materiali is null)
            {
                Materiali = (TipoMateriali[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Materiali, new TipoMateriali[1 + 1]);
                Materiali[Materiali.Length - 1] = M;
                int K = Microsoft.VisualBasic.Information.UBound(Materiali), i = 1;
                while (i <= K)
                {
                    Materiali[i - 1] = Materiali[i];
                    i = checked(i + 1);
                }

                Materiali = (TipoMateriali[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Materiali, new TipoMateriali[Microsoft.VisualBasic.Information.UBound(Materiali) - 1 + 1]);
            }
            else
            {
                Materiali = (TipoMateriali[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Materiali, new TipoMateriali[Materiali.Length + 1]);
                Materiali[Materiali.Length - 1] = M;
            }
        }

        /// <summary>
        /// Appends a barrier read from Segmenti, a late-bound collection indexed by position from 0
        /// to Lunghezza - 1. Each element must expose PInizio and PFinale objects with X, Y and Z,
        /// plus Alfa, Altezza, Descrizione, EnergiaAss, Kn, Kt and a BarrColor object with a Color
        /// member. A missing member, or a value the VB Conversions cannot turn into a number,
        /// throws. Nseg is stored as NSegmenti without being compared with Lunghezza.
        /// </summary>
        public void CostruisciBarriere(short ID, short Nseg, object Segmenti, int Lunghezza)
        {
            int K, i;
            TipoBarriera B;
            B.ID = ID;
            B.NSegmenti = Nseg;

            // Lunghezza - 1 + 1 equals Lunghezza, so there is one slot per element read; Lunghezza
            // = 0 leaves the array empty and the loop runs zero times.
            SegmentoBarriera[] SegBarr = new SegmentoBarriera[checked(Lunghezza - 1 + 1)];
            B.SegmentiBarr = SegBarr;

            int j = B.SegmentiBarr.Length - 1;
            int s = 0;
            while (s <= j)
            {
                // Every field read indexes Segmenti again by s through late binding, so the
                // element at s is fetched thirteen times per segment.
                B.SegmentiBarr[s].Piniziale.x = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "PInizio", new object[0], null, null, null), null, "X", new object[0], null, null, null));
                B.SegmentiBarr[s].Piniziale.y = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "PInizio", new object[0], null, null, null), null, "Y", new object[0], null, null, null));
                B.SegmentiBarr[s].Piniziale.z = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "PInizio", new object[0], null, null, null), null, "Z", new object[0], null, null, null));
                B.SegmentiBarr[s].PFinale.x = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "PFinale", new object[0], null, null, null), null, "X", new object[0], null, null, null));
                B.SegmentiBarr[s].PFinale.y = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "PFinale", new object[0], null, null, null), null, "Y", new object[0], null, null, null));
                B.SegmentiBarr[s].PFinale.z = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "PFinale", new object[0], null, null, null), null, "Z", new object[0], null, null, null));
                B.SegmentiBarr[s].Alfa = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "Alfa", new object[0], null, null, null));
                B.SegmentiBarr[s].Altezza = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "Altezza", new object[0], null, null, null));
                B.SegmentiBarr[s].Descrizione = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "Descrizione", new object[0], null, null, null));
                B.SegmentiBarr[s].EnergiaAss = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "EnergiaAss", new object[0], null, null, null));
                B.SegmentiBarr[s].Kn = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "Kn", new object[0], null, null, null));
                B.SegmentiBarr[s].Kt = Conversions.ToDouble(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "Kt", new object[0], null, null, null));
                // The colour is taken from BarrColor.Color and converted with
                // Conversions.ToInteger.
                B.SegmentiBarr[s].Colore = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(Segmenti, new object[] { s }, null), null, "BarrColor", new object[0], null, null, null), null, "Color", new object[0], null, null, null));
                s = checked(s + 1);
            }

            // Same null-or-grow append as in CostruisciMasso.
            if (Barriere is null)
            {
                Barriere = (TipoBarriera[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Barriere, new TipoBarriera[1 + 1]);
                Barriere[Barriere.Length - 1] = B;
                K = Microsoft.VisualBasic.Information.UBound(Barriere);
                i = 1;
                while (i <= K)
                {
                    Barriere[i - 1] = Barriere[i];
                    i = checked(i + 1);
                }

                Barriere = (TipoBarriera[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Barriere, new TipoBarriera[Microsoft.VisualBasic.Information.UBound(Barriere) - 1 + 1]);
            }
            else
            {
                Barriere = (TipoBarriera[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Barriere, new TipoBarriera[Barriere.Length + 1]);
                Barriere[Barriere.Length - 1] = B;
            }
        }

        /// <summary>
        /// Rebuilds TrBarriere from Barriere and ignores the return value of
        /// CreaTriangolazioneBariere.
        /// </summary>
        public void CostruisciTrBarriere()
        {
            CreaTriangolazioneBariere();
        }

        /// <summary>
        /// Rebuilds TrBarriere from every segment of every barrier. Each base a-b is raised by
        /// Altezza to a top edge d-c, moved so a is the origin, rotated so the base lies on the x
        /// axis, tilted about that axis, then rotated and moved back. a and b lie on the axis and
        /// stay in place, while c and d lean. The quad is stored as triangles a-b-d and b-c-d.
        /// Barriere must not be null, and the return value is always null.
        /// </summary>
        public object CreaTriangolazioneBariere()
        {
            object CreaTriangolazioneBariereRet = default;
            int i, j, Ut, Ub;
            Coord a, b, c, d, Pinizio;
            double alfinRad, alfa, azim;
            // CopyArray into a one-slot array keeps any existing first element and drops the rest,
            // so in slot 0 only the fields written below change. With no segments at all,
            // TrBarriere ends as that single slot.
            TrBarriere = (Triangolo[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(TrBarriere, new Triangolo[0 + 1]);
            Ut = Microsoft.VisualBasic.Information.UBound(TrBarriere);
            Ub = Microsoft.VisualBasic.Information.UBound(Barriere);
            i = 0;
            while (i <= Ub)
            {
                int Us = checked(Barriere[i].NSegmenti - 1);
                j = 0;
                while (j <= Us)
                {
                    a = Barriere[i].SegmentiBarr[j].Piniziale;
                    b = Barriere[i].SegmentiBarr[j].PFinale;
                    c = b;
                    c.z = b.z + Barriere[i].SegmentiBarr[j].Altezza;
                    d = a;
                    d.z = a.z + Barriere[i].SegmentiBarr[j].Altezza;
                    // alfa is the plan direction of the segment in [0, 2π), as azimut returns it;
                    // RuotaZ by alfa then puts the segment's plan line on the +x axis.
                    alfa = azimut(b.y - a.y, b.x - a.x);
                    alfinRad = Barriere[i].SegmentiBarr[j].Alfa;
                    // Alfa is in degrees from horizontal (90 = upright) and becomes the panel's tilt
                    // from vertical in radians. Example: Alfa = 70 gives 20 degrees, about 0.349 rad.
                    alfinRad = (90.0d - alfinRad) * 3.141592654d / 180.0d;
                    Pinizio = a;
                    a.x = a.x - Pinizio.x;
                    a.y = a.y - Pinizio.y;
                    a.z = a.z - Pinizio.z;
                    b.x = b.x - Pinizio.x;
                    b.y = b.y - Pinizio.y;
                    b.z = b.z - Pinizio.z;
                    c.x = c.x - Pinizio.x;
                    c.y = c.y - Pinizio.y;
                    c.z = c.z - Pinizio.z;
                    d.x = d.x - Pinizio.x;
                    d.y = d.y - Pinizio.y;
                    d.z = d.z - Pinizio.z;
                    RuotaZ(ref a.x, ref a.y, ref a.z, alfa);
                    RuotaZ(ref b.x, ref b.y, ref b.z, alfa);
                    RuotaZ(ref c.x, ref c.y, ref c.z, alfa);
                    RuotaZ(ref d.x, ref d.y, ref d.z, alfa);
                    // After RuotaZ, b is (horizontal length, 0, rise), so azim is the slope angle
                    // of the base and RuotaY by azim lays b on the x axis. Example: b = (4, 0, 3)
                    // gives azim ≈ 0.644 and b becomes (5, 0, 0).
                    azim = azimut(b.z - a.z, b.x - a.x);
                    RuotaY(ref a.x, ref a.y, ref a.z, azim);
                    RuotaY(ref b.x, ref b.y, ref b.z, azim);
                    RuotaY(ref c.x, ref c.y, ref c.z, azim);
                    RuotaY(ref d.x, ref d.y, ref d.z, azim);
                    // With the base on the x axis, RuotaX tilts the panel about its own base line;
                    // a and b are on that axis and do not move.
                    RuotaX(ref a.x, ref a.y, ref a.z, -alfinRad);
                    RuotaX(ref b.x, ref b.y, ref b.z, -alfinRad);
                    RuotaX(ref c.x, ref c.y, ref c.z, -alfinRad);
                    RuotaX(ref d.x, ref d.y, ref d.z, -alfinRad);
                    // The inverse rotations run in reverse order, Y and then Z, so everything
                    // except the tilt is undone.
                    RuotaY(ref a.x, ref a.y, ref a.z, -azim);
                    RuotaY(ref b.x, ref b.y, ref b.z, -azim);
                    RuotaY(ref c.x, ref c.y, ref c.z, -azim);
                    RuotaY(ref d.x, ref d.y, ref d.z, -azim);
                    RuotaZ(ref a.x, ref a.y, ref a.z, -alfa);
                    RuotaZ(ref b.x, ref b.y, ref b.z, -alfa);
                    RuotaZ(ref c.x, ref c.y, ref c.z, -alfa);
                    RuotaZ(ref d.x, ref d.y, ref d.z, -alfa);
                    a.x = a.x + Pinizio.x;
                    a.y = a.y + Pinizio.y;
                    a.z = a.z + Pinizio.z;
                    b.x = b.x + Pinizio.x;
                    b.y = b.y + Pinizio.y;
                    b.z = b.z + Pinizio.z;
                    c.x = c.x + Pinizio.x;
                    c.y = c.y + Pinizio.y;
                    c.z = c.z + Pinizio.z;
                    d.x = d.x + Pinizio.x;
                    d.y = d.y + Pinizio.y;
                    d.z = d.z + Pinizio.z;

                    // The first segment writes slot 0, then slot 1. Each later segment first grows
                    // the array and steps Ut past the last filled slot, then writes two new slots.
                    // After n segments, TrBarriere.Length is 2n and Ut is its last index.
                    if (TrBarriere.Length > 1)
                    {
                        Ut = checked(Ut + 1);
                        TrBarriere = (Triangolo[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(TrBarriere, new Triangolo[Ut + 1]);
                    }

                    TrBarriere[Ut].VertexA = a;
                    TrBarriere[Ut].VertexB = b;
                    TrBarriere[Ut].VertexC = d;
                    TrBarriere[Ut].Color = Barriere[i].SegmentiBarr[j].Colore;
                    // Both triangles of a segment get the barrier ID and the segment index joined
                    // by an underscore; barrier 3, segment 0 gives 3_0.
                    TrBarriere[Ut].Note = Conversions.ToString(Barriere[i].ID) + "_" + Conversions.ToString(j);
                    Ut = checked(Ut + 1);
                    TrBarriere = (Triangolo[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(TrBarriere, new Triangolo[Ut + 1]);

                    TrBarriere[Ut].VertexA = b;
                    TrBarriere[Ut].VertexB = c;
                    TrBarriere[Ut].VertexC = d;
                    TrBarriere[Ut].Color = Barriere[i].SegmentiBarr[j].Colore;
                    TrBarriere[Ut].Note = Conversions.ToString(Barriere[i].ID) + "_" + Conversions.ToString(j);
                    j = checked(j + 1);
                }

                i = checked(i + 1);
            }

            return CreaTriangolazioneBariereRet;
        }
        // #Region "Utilita"
        public double azimut(object a, object B)
        {
            // Returns the angle of the point (B, a), measured from the positive B axis toward
            // positive a, in [0, 2π): atan(a/B), shifted by π or 2π according to the quadrant.
            // Example: a = 1, B = -1 gives π + atan(-1) ≈ 2.356, and a = -1, B = 1 gives 2π - π/4
            // ≈ 5.498. When both are 0 no branch matches and 0 is returned. Arguments are objects
            // handled by the VB runtime operators.
            double azimutRet = default;
            // Pgreco is boxed, so sums with it go through Operators.AddObject; 3.141592654 differs
            // from Math.PI by less than 1e-9.
            object Pgreco = 3.141592654d;

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectGreater(a, 0, false), Operators.CompareObjectGreater(B, 0, false))))
            {
                azimutRet = Math.Atan(Conversions.ToDouble(Operators.DivideObject(a, B)));
            }

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectGreater(a, 0, false), Operators.CompareObjectLess(B, 0, false))))
            {
                azimutRet = Conversions.ToDouble(Operators.AddObject(Pgreco, Math.Atan(Conversions.ToDouble(Operators.DivideObject(a, B)))));
            }

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(a, 0, false), Operators.CompareObjectLess(B, 0, false))))
            {
                azimutRet = Conversions.ToDouble(Operators.AddObject(Pgreco, Math.Atan(Conversions.ToDouble(Operators.DivideObject(a, B)))));
            }

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(a, 0, false), Operators.CompareObjectGreater(B, 0, false))))
            {
                azimutRet = Conversions.ToDouble(Operators.AddObject(Operators.MultiplyObject(2, Pgreco), Math.Atan(Conversions.ToDouble(Operators.DivideObject(a, B)))));
            }

            // Points on an axis fail every strict test above and get fixed angles here: 0 along
            // +B, π/2 along +a, π along -B and 3π/2 along -a.
            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(a, 0, false), Operators.CompareObjectGreater(B, 0, false))))
            {
                azimutRet = 0d;
            }

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectGreater(a, 0, false), Operators.CompareObjectEqual(B, 0, false))))
            {
                azimutRet = Conversions.ToDouble(Operators.DivideObject(Pgreco, 2));
            }

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(a, 0, false), Operators.CompareObjectLess(B, 0, false))))
            {
                azimutRet = Conversions.ToDouble(Pgreco);
            }

            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(a, 0, false), Operators.CompareObjectEqual(B, 0, false))))
            {
                azimutRet = Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(3, Pgreco), 2));
            }

            return azimutRet;
        }
        /// <summary>
        /// Rotates the point in place about the x axis with y' = cos·y + sin·z and z' = -sin·y +
        /// cos·z, which turns it by -Alfa in the right-handed sense. Example: Alfa = π/2 maps (0,
        /// 1, 0) to (0, 0, -1). The old values are saved first because x, Y and z are updated one
        /// by one through ref. The returned object is always null.
        /// </summary>
        public object RuotaX(ref double x, ref double Y, ref double z, double Alfa)
        {
            object RuotaXRet = default;
            double xrot = x;
            double yrot = Y;
            double zrot = z;

            x = xrot;
            Y = System.Math.Cos(Alfa) * yrot + System.Math.Sin(Alfa) * zrot;
            z = -System.Math.Sin(Alfa) * yrot + System.Math.Cos(Alfa) * zrot;

            return RuotaXRet;
        }
        /// <summary>
        /// Rotates the point in place about z with x' = cos·x + sin·y and y' = -sin·x + cos·y, so a
        /// point at plan angle Alfa lands on +x. Example: Alfa = π/2 maps (0, 1, 0) to (1, 0, 0).
        /// The returned object is always null.
        /// </summary>
        public object RuotaZ(ref double x, ref double Y, ref double z, double Alfa)
        {
            object RuotaZRet = default;
            double xrot = x;
            double yrot = Y;
            double zrot = z;
            x = System.Math.Cos(Alfa) * xrot + System.Math.Sin(Alfa) * yrot;
            Y = -System.Math.Sin(Alfa) * xrot + System.Math.Cos(Alfa) * yrot;
            z = zrot;


            return RuotaZRet;
        }

        /// <summary>
        /// Rotates the point in place about y with x' = cos·x + sin·z and z' = -sin·x + cos·z, so a
        /// point in the x-z plane at angle Alfa from +x toward +z lands on +x. Example: Alfa = π/2
        /// maps (0, 0, 1) to (1, 0, 0). The returned object is always null.
        /// </summary>
        public object RuotaY(ref double x, ref double Y, ref double z, double Alfa)
        {
            object RuotaYRet = default;
            double xrot = x;
            double yrot = Y;
            double zrot = z;

            x = System.Math.Cos(Alfa) * xrot + System.Math.Sin(Alfa) * zrot;
            Y = yrot;
            z = -System.Math.Sin(Alfa) * xrot + System.Math.Cos(Alfa) * zrot;
            return RuotaYRet;
        }


        /// <summary>
        /// Drops every array, inputs included, and empties the ten lists while keeping the list
        /// objects. Materials, triangles, blocks and barriers must be built again before
        /// AvviaCalcolo, because Calcolo needs Massi to be non-null.
        /// </summary>
        public void CancellaDatiCalcolo()
        {
            Massi = null;
            Lista_ofList_T_X.Clear();
            Lista_ofList_T_Y.Clear();
            Lista_ofList_T_Z.Clear();
            Lista_ofList_Vel_X.Clear();
            Lista_ofList_Vel_Y.Clear();
            Lista_ofList_Vel_Z.Clear();
            Lista_ofList_Altezze_X.Clear();
            Lista_ofList_Altezze_Y.Clear();
            Lista_ofList_Energia_X.Clear();
            Lista_ofList_Energia_Y.Clear();
            StrutturaAltezze = null;
            StrutturaEnergia = null;
            TrBarriere = null;
            Barriere = null;
            Triangles = null;
            Traiettorie = null;
            Materiali = null;
        }

        /// <summary>
        /// Runs Calcolo on the object's own arrays, passing the result arrays by ref. The error
        /// flag exists only in this method, so it is lost when the method returns.
        /// </summary>
        public void AvviaCalcolo()
        {
            FlagErrori Errore = default;
            Calcolo(Massi, Triangles, Materiali, Barriere, ref Traiettorie, ref StrutturaAltezze, ref StrutturaEnergia, ref Errore);
        }

        /// <summary>
        /// Copies its arguments into the fields and works only on the fields from then on.
        /// _Traiettorie, _StrutturaAltezze and _StrutturaEnergia are only read; when the fields
        /// themselves are passed by ref, as AvviaCalcolo does, they alias the fields and see every
        /// change. Results are read from Traiettorie, StrutturaAltezze, StrutturaEnergia and the
        /// Lista_ofList fields.
        /// </summary>
        public void Calcolo(TipoMasso[] _Massi, Triangolo[] _Tr, TipoMateriali[] _Materiali, TipoBarriera[] _Barriere, ref TipoTraiettoria[] _Traiettorie, ref StrutturaAltezzeType[] _StrutturaAltezze, ref StrutturaenergiaType[] _StrutturaEnergia, ref FlagErrori Errore)
        {
            double[] vx, vy, vz, x, y, z;
            int i, NValori;
            double[] XX;
            double[] YY;
            List<double> xList;
            List<double> yList;
            List<double> zList;
            short IDX;
            short IDXvel;
            short IDXener;
            List<double> xxlist;
            List<double> yylist;
            int L, o;


            {
                Massi = _Massi;
                Triangles = _Tr;
                Materiali = _Materiali;
                Barriere = _Barriere;
                Traiettorie = _Traiettorie;
                StrutturaAltezze = _StrutturaAltezze;
                StrutturaEnergia = _StrutturaEnergia;

                // Trajectories built by CostruisciMasso, or passed in, are dropped here; each run
                // starts from a single default entry.
                Traiettorie = new TipoTraiettoria[1];
                // Massi must be non-null, and Convert.ToInt16 throws OverflowException if its last
                // index exceeds 32767.
                short IT, AnyM = Convert.ToInt16(Microsoft.VisualBasic.Information.UBound(Massi));
                IT = 0;
                while (IT <= AnyM) // Ciclo sulle masse in caduta
                {
                    // Every block's vertical acceleration is reset to -9.81 before its trajectory
                    // is computed, whatever was passed to CostruisciMasso.
                    Massi[IT].Accelerazione.Comp_Z = -9.81d;
                    // ElaboraTraiettoria receives the block's ID and the values 5000, 0.1 and
                    // false. The loop stops on err_ErroreDiCalcolo or err_Interruzione, while
                    // err_OutOfRange lets it go on to the profiles and the next block.
                    ElaboraTraiettoria(Massi[IT].ID, 5000, 0.1d, ref Errore, false);
                    if (Errore == FlagErrori.err_ErroreDiCalcolo || Errore == FlagErrori.err_Interruzione)
                        break;
                    // Both methods take the ID by ref, need a trajectory with that Idmasso in
                    // Traiettorie, and write at that trajectory's index.
                    ElaboraAltezze(ref Massi[IT].ID);
                    ElaboraEnergie(ref Massi[IT].ID);
                    // Copying the delegate to a local first keeps the null check and the call on
                    // the same handler list, even if a handler is removed in between.
                    var withBlock1 = ControlloStatoCalcolo;
                    if (withBlock1 != null)
                        withBlock1.Invoke(IT);
                    IT = checked((short)unchecked(IT + 1));
                }

                // Position series: for each trajectory with non-null Punti, Punti[1] through the
                // last point are copied and Punti[0] is skipped. Example: Punti.Length = 4 gives
                // three values per axis. A trajectory with null Punti adds no list, so list
                // indexes can differ from trajectory indexes. An empty Punti makes NValori - 1
                // negative, and the allocation throws OverflowException.
                L = Traiettorie.Length - 1;
                o = 0;

                while (o <= L)
                {
                    if (Traiettorie[o].Punti != null)
                    {
                        NValori = Traiettorie[o].Punti.Length;


                        x = new double[NValori - Convert.ToInt32(1)];
                        y = new double[(NValori - Convert.ToInt32(1))];
                        z = new double[(NValori - Convert.ToInt32(1))];

                        IDX = Convert.ToInt16(Traiettorie[o].Punti.Length - 1);
                        i = 1;
                        while (i <= IDX)
                        {
                            x[i - 1] = Traiettorie[o].Punti[i].posizione.x;
                            y[i - 1] = Traiettorie[o].Punti[i].posizione.y;
                            z[i - 1] = Traiettorie[o].Punti[i].posizione.z;
                            // i is an int but is stepped through a short cast inside checked, so
                            // it cannot pass 32767 without an OverflowException; Convert.ToInt16
                            // above throws first for longer arrays.
                            i = checked((short)unchecked(i + 1));
                        }

                        // Enumerable.ToList already returns a List<double>; the cast only restates
                        // the type.
                        xList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(x);
                        yList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(y);
                        zList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(z);
                        Lista_ofList_T_X.Add(xList);
                        Lista_ofList_T_Y.Add(yList);
                        Lista_ofList_T_Z.Add(zList);
                    }
                    o = checked(o + 1);
                }

                // mi genero l'array  delle velocità

                L = Traiettorie.Length - 1;
                o = 0;
                while (o <= L)
                {
                    if (Traiettorie[o].Punti != null)
                    {
                        NValori = Traiettorie[o].Punti.Length;


                        // Same layout as the positions, starting from Punti[1], so velocity list k
                        // lines up point by point with position list k.
                        vx = new double[NValori - Convert.ToInt32(1)];
                        vy = new double[(NValori - Convert.ToInt32(1))];
                        vz = new double[(NValori - Convert.ToInt32(1))];

                        IDXvel = Convert.ToInt16(Traiettorie[o].Punti.Length - 1);
                        i = 1;
                        while (i <= IDXvel)
                        {
                            vx[i - 1] = Traiettorie[o].Punti[i].Velocita.Comp_X;
                            vy[i - 1] = Traiettorie[o].Punti[i].Velocita.Comp_Y;
                            vz[i - 1] = Traiettorie[o].Punti[i].Velocita.Comp_Z;
                            i = checked((short)unchecked(i + 1));
                        }

                        xList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(vx);
                        yList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(vy);
                        zList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(vz);

                        Lista_ofList_Vel_X.Add(xList);
                        Lista_ofList_Vel_Y.Add(yList);
                        Lista_ofList_Vel_Z.Add(zList);
                    }
                    o = checked(o + 1);
                }


                // ElaboraEnergie and ElaboraAltezze size StrutturaEnergia and StrutturaAltezze on
                // every block, but if the loop stopped on the first block they can still be null,
                // and then no profile is charted.
                int Una = (StrutturaEnergia?.Length ?? 0) - 1;
                int Energ = 0;
                while (Energ <= Una)
                {
                    // vertici must be non-null for every entry up to the end of the array. The
                    // copy again starts at vertici[1], so the profile's first vertex, at distance
                    // 0, is left out of the chart series.
                    int NValoriEnerg = StrutturaEnergia[Energ].vertici.Length;

                    XX = new double[NValoriEnerg - Convert.ToInt32(1)];
                    YY = new double[(NValoriEnerg - Convert.ToInt32(1))];

                    IDXener = Convert.ToInt16(StrutturaEnergia[Energ].vertici.Length - 1);
                    i = 1;
                    while (i <= IDXener)
                    {
                        {
                            var withBlock1 = StrutturaEnergia[Energ].vertici[i];
                            XX[i - 1] = withBlock1.x;
                            YY[i - 1] = withBlock1.y;
                        }

                        i = checked((short)unchecked(i + 1));
                    }

                    xxlist = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(XX);
                    yylist = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(YY);

                    Lista_ofList_Energia_X.Add(xxlist);
                    Lista_ofList_Energia_Y.Add(yylist);
                    Energ = checked(Energ + 1);
                }

                // Heights follow the same steps as energy; vertices marked -1, -1 are copied into
                // the series like any other point.
                int Alt = (StrutturaAltezze?.Length ?? 0) - 1;
                int Energa = 0;
                while (Energa <= Alt)
                {
                    int NValoriAltez = StrutturaAltezze[Energa].vertici.Length;
                    XX = new double[NValoriAltez - Convert.ToInt32(1)];
                    YY = new double[(NValoriAltez - Convert.ToInt32(1))];

                    var IDVertA = Convert.ToInt16(StrutturaAltezze[Energa].vertici.Length - 1);
                    i = 1;
                    while (i <= IDVertA)
                    {
                        XX[i - 1] = StrutturaAltezze[Energa].vertici[i].x;
                        YY[i - 1] = StrutturaAltezze[Energa].vertici[i].y;
                        i = checked((short)unchecked(i + 1));
                    }

                    xList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(XX);
                    yList = (System.Collections.Generic.List<double>)System.Linq.Enumerable.ToList(YY);

                    Lista_ofList_Altezze_X.Add(xList);
                    Lista_ofList_Altezze_Y.Add(yList);
                    Energa = checked(Energa + 1);
                }
            }
        }

        /// <summary>
        /// Builds the height profile of the first trajectory whose Idmasso matches. It grows
        /// StrutturaAltezze to Traiettorie.Length, keeping earlier entries, and writes vertices 0
        /// through nPunti at that trajectory's index. If no trajectory matches, k stays -1 and
        /// indexing StrutturaAltezze with -1 throws IndexOutOfRangeException.
        /// </summary>
        public void ElaboraAltezze(ref short Idmasso)
        {

            short k = -1, i;
            short m;
            float DstTot, Dst, r, s, t;
            bool Dentro = false;
            short n;

            k = -1;
            var UBTraj = Microsoft.VisualBasic.Information.UBound(Traiettorie);
            i = 0;
            while (i <= UBTraj)
            {
                if (Traiettorie[i].Idmasso == Idmasso)
                {
                    k = i;
                    break;
                }

                i = checked((short)unchecked(i + 1));
            }

            StrutturaAltezze = (StrutturaAltezzeType[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(StrutturaAltezze, new StrutturaAltezzeType[Microsoft.VisualBasic.Information.UBound(Traiettorie) + 1]);
            i = k;
            StrutturaAltezze[i].vertici = new PointType[checked(Traiettorie[i].nPunti + 1)];
            DstTot = 0.0f;
            n = Traiettorie[i].nPunti;
            m = 0;
            while (m <= n)
            {
                r = (float)Traiettorie[i].Punti[m].posizione.x;
                s = (float)Traiettorie[i].Punti[m].posizione.y;
                float hb = (float)Traiettorie[i].Punti[m].posizione.z;

                double Quota = 0d;
                int IdTrig = 0;
                // The point's plan position is tested against Triangles. Dentro tells whether a
                // containing triangle was found, and the block's z is measured against the
                // returned hs.
                float hs = (float)GeoMath.ControlloInclusioneSuiTriangoli(ref Triangles, r, s, ref Quota, ref Dentro, ref IdTrig);

                if (Dentro == true)
                {
                    // Clamped at 0, so a point below hs charts as 0. Example: hb = 12.5 and hs =
                    // 10 give 2.5, while hb = 9 gives 0.
                    t = hb - hs;
                    if (t < 0.0f)
                        t = 0.0f;
                    // Distance grows only from m = 2 on, and only for inside points; each step is
                    // measured in plan from Punti[m - 1]. Example: inside points at (0, 0), (3, 4)
                    // and (6, 8) get x = 0, 0 and 5, because the step from Punti[0] to Punti[1] is
                    // never added.
                    if (m > 1)
                    {
                        r = (float)(Traiettorie[i].Punti[m].posizione.x - Traiettorie[i].Punti[m - 1].posizione.x);
                        s = (float)(Traiettorie[i].Punti[m].posizione.y - Traiettorie[i].Punti[m - 1].posizione.y);
                        Dst = (float)Math.Sqrt(r * r + s * s);
                        DstTot = DstTot + Dst;
                    }
                    StrutturaAltezze[i].vertici[m].x = DstTot;
                    StrutturaAltezze[i].vertici[m].y = t;
                    // Tag and Colore are set only at inside points, so a trajectory that never
                    // lies over a triangle keeps the Tag and Colore its entry held before.
                    StrutturaAltezze[i].Tag = Conversions.ToString(Traiettorie[i].Idmasso);
                    StrutturaAltezze[i].Colore = Traiettorie[i].Colore;
                }
                else
                {
                    // A point with no triangle under it is marked -1, -1 and adds no distance.
                    StrutturaAltezze[i].vertici[m].x = -1.0f;
                    StrutturaAltezze[i].vertici[m].y = -1.0f;
                }

                m = checked((short)unchecked(m + 1));
            }
        }


        /// <summary>
        /// Same lookup, resize and missing-ID behaviour as ElaboraAltezze, but every point gets a
        /// vertex and there is no triangle test. Dst keeps its last value between iterations: it is
        /// 0 for m = 0 and 1, and from m = 2 on each step adds the plan distance from Punti[m - 1].
        /// Example: with Punti[1]-Punti[2] and Punti[2]-Punti[3] each 5 apart in plan, the x values
        /// are 0, 0, 5 and 10.
        /// </summary>
        public void ElaboraEnergie(ref short Idmasso)
        {

            short k = -1;
            short i = 0;

            k = -1;
            var UBTraj = Microsoft.VisualBasic.Information.UBound(Traiettorie);
            i = 0;
            while (i <= UBTraj)
            {
                if (Traiettorie[i].Idmasso == Idmasso)
                {
                    k = i;
                    break;
                }

                i = checked((short)unchecked(i + 1));
            }

            StrutturaEnergia = (StrutturaenergiaType[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(StrutturaEnergia, new StrutturaenergiaType[Microsoft.VisualBasic.Information.UBound(Traiettorie) + 1]);
            i = k;
            StrutturaEnergia[i].vertici = new PointType[checked(Traiettorie[i].nPunti + 1)];
            float DstTot = 0.0f;
            short NumPunti;
            NumPunti = Traiettorie[i].nPunti;
            float Dst = 0.0f;
            short m = 0;
            while (m <= NumPunti)
            {
                float r = (float)Traiettorie[i].Punti[m].posizione.x;
                float s = (float)Traiettorie[i].Punti[m].posizione.y;

                if (m > 1)
                {
                    r = (float)(Traiettorie[i].Punti[m].posizione.x - Traiettorie[i].Punti[m - 1].posizione.x);
                    s = (float)(Traiettorie[i].Punti[m].posizione.y - Traiettorie[i].Punti[m - 1].posizione.y);
                    Dst = (float)Math.Sqrt(r * r + s * s);
                }

                DstTot = DstTot + Dst;
                StrutturaEnergia[i].vertici[m].x = DstTot;
                // Dividing by 1000 gives kJ. Example: 70,686 J is charted as 70.69.
                StrutturaEnergia[i].vertici[m].y = (float)(EnergiaCinetica(ref Traiettorie[i].Punti[m]) / 1000.0d);
                StrutturaEnergia[i].Tag = Conversions.ToString(Traiettorie[i].Idmasso);
                StrutturaEnergia[i].Colore = Traiettorie[i].Colore;
                m = checked((short)unchecked(m + 1));
            }
        }
        /// <summary>
        /// Checks the block's x, y against Pq. If the returned height is above the block's z, the
        /// block is lifted to that height and passed to GestioneImpatto, and the method returns
        /// true; the block changes through ref. Errori becomes err_Nessuno whenever the point is
        /// inside, even with no impact, and err_OutOfRange when it is outside. Any exception is
        /// caught, sets err_ErroreDiCalcolo and leads to a false result.
        /// </summary>
        public bool ControlloImpatto(ref TipoMasso masso, ref Triangolo[] Pq, ref FlagErrori Errori)
        {
            int IdTrig = 0;
            bool Dentro = false;
            double Quota = 0d;
            bool ControlloImpattoRet = default;

            try
            {
                double h1 = GeoMath.ControlloInclusioneSuiTriangoli(ref Pq, masso.posizione.x, masso.posizione.y, ref Quota, ref Dentro, ref IdTrig);
                if (Dentro == true)
                {
                    if (Dentro & h1 > masso.posizione.z)
                    {
                        masso.posizione.z = h1;
                        // GestioneImpatto reads Triangles[IdTrig] from the field, whatever array
                        // was passed as Pq.
                        GestioneImpatto(ref masso, ref IdTrig);
                        ControlloImpattoRet = true;
                    }
                    Errori = FlagErrori.err_Nessuno;
                }
                else
                {
                    Errori = FlagErrori.err_OutOfRange;
                }


            }
            catch (Exception ex)
            {
                Errori = FlagErrori.err_ErroreDiCalcolo;
            }

            return ControlloImpattoRet;
        }
        /// <summary>
        /// Returns 0.5 · Densita · 4/3 π(Diametro/2)³ · |v|². Example: Diametro 1, Densita 2700 and
        /// |v| = 10 give 0.5 · 1414 · 100, about 70,686.
        /// </summary>
        public double EnergiaCinetica(ref TipoMasso masso)
        {
            double EnergiaCineticaRet = default, Mis;
            double VT;
            // The components are boxed and combined through the VB runtime operators, where
            // ExponentObject works in doubles, so VT is the squared speed.
            VT = Conversions.ToDouble(Operators.AddObject(Operators.AddObject(Operators.ExponentObject(masso.Velocita.Comp_X, 2), Operators.ExponentObject(masso.Velocita.Comp_Y, 2)), Operators.ExponentObject(masso.Velocita.Comp_Z, 2)));
            Mis = masso.Densita * 4d / 3d * System.Math.PI * Math.Pow(masso.Diametro / 2d, 3d);
            EnergiaCineticaRet = 0.5d * Mis * VT;
            return EnergiaCineticaRet;
        }
        /// <summary>
        /// Replaces the block's velocity after an impact on Triangles[IdTr]. PropV is the
        /// velocity's part along the triangle's normal, and Vnew is the velocity minus PropV. The
        /// new velocity is -Rn·PropV + Rt·Vnew, with Rn and Rt taken from the first material whose
        /// ID equals the triangle's IDMateriale. With no match both stay 0 and the velocity becomes
        /// zero. Example: (0, 0, -10) on a horizontal triangle with Rn = 0.5 and Rt = 0.8 becomes
        /// (0, 0, 5). Returns null.
        /// </summary>
        public object GestioneImpatto(ref TipoMasso masso, ref int IdTr)
        {
            object GestioneImpattoRet = default;
            short j;
            double Rnorm = default, Rtang = default;
            TipoVettore N, Vnew, RetTang, PropV, Rn, Rt;
            TipoVettore R, SommaVett1, SommaVett2;
            // The sign of the normal does not matter here, because ProiettatoSu gives the same
            // projection for N and -N.
            N = Normale(ref Triangles[IdTr]);
            PropV = ProiettatoSu(ref masso.Velocita, ref N);
            R = default;
            // Multiplying component-wise by (-1, -1, -1) negates PropV, so Vnew becomes the
            // velocity minus PropV.
            R.Comp_X = -1.0d;
            R.Comp_Y = -1.0d;
            R.Comp_Z = -1.0d;
            RetTang = ProdottoScalare(ref PropV, ref R);
            Vnew = default;
            Vnew.Comp_X = masso.Velocita.Comp_X + RetTang.Comp_X;
            Vnew.Comp_Y = masso.Velocita.Comp_Y + RetTang.Comp_Y;
            Vnew.Comp_Z = masso.Velocita.Comp_Z + RetTang.Comp_Z;
            // Materiali must be non-null, and Convert.ToInt16 throws OverflowException if its last
            // index exceeds 32767.
            short UB = Convert.ToInt16(Microsoft.VisualBasic.Information.UBound(Materiali));
            j = 0;
            while (j <= UB)
            {
                if (Triangles[IdTr].IDMateriale == Materiali[j].ID)
                {
                    Rnorm = Materiali[j].Rn;
                    Rtang = Materiali[j].Rt;
                    break;
                }

                j = checked((short)unchecked(j + 1));
            }

            // Rn and Rt are built with three equal components, so ProdottoScalare, which
            // multiplies component by component, scales by a single number.
            Rn = default;
            Rn.Comp_X = -Rnorm;
            Rn.Comp_Y = -Rnorm;
            Rn.Comp_Z = -Rnorm;
            SommaVett1 = ProdottoScalare(ref PropV, ref Rn);
            Rt = default;
            Rt.Comp_X = Rtang;
            Rt.Comp_Y = Rtang;
            Rt.Comp_Z = Rtang;
            SommaVett2 = ProdottoScalare(ref Vnew, ref Rt);
            masso.Velocita = SommaVettoriale(ref SommaVett1, ref SommaVett2);
            return GestioneImpattoRet;
        }

        /// <summary>
        /// Returns the vector projection of CosaProiettare onto the direction of DoveProiettare.
        /// The cosine of the angle times the length gives a signed length, which is copied into all
        /// three components of VP and multiplied component-wise by the unit vector. Example: (3, 0,
        /// 4) onto (0, 0, 2) gives cosine 0.8, signed length 4 and result (0, 0, 4). A zero-length
        /// input makes Normalizza divide 0 by 0, so every component is NaN.
        /// </summary>
        public TipoVettore ProiettatoSu(ref TipoVettore CosaProiettare, ref TipoVettore DoveProiettare)
        {
            TipoVettore UV;
            double CosAngolo;
            TipoVettore VP;

            double VV = Math.Sqrt(Math.Pow(CosaProiettare.Comp_X, 2) + Math.Pow(CosaProiettare.Comp_Y, 2) + Math.Pow(CosaProiettare.Comp_Z, 2));
            CosAngolo = CosenoAngoloCon(ref CosaProiettare, ref DoveProiettare) * VV;
            VP = default;
            VP.Comp_X = CosAngolo;
            VP.Comp_Y = CosAngolo;
            VP.Comp_Z = CosAngolo;
            UV = Normalizza(ref DoveProiettare);
            return ProdottoScalare(ref UV, ref VP);
        }

        /// <summary>
        /// Unit normal from the cross product (B - A) × (C - A), normalised. Its direction follows
        /// vertex order: A(0,0,0), B(1,0,0), C(0,1,0) gives (0, 0, 1), and swapping B and C gives
        /// (0, 0, -1). Collinear vertices give a zero vector, which Normalizza turns into NaN
        /// components.
        /// </summary>
        public TipoVettore Normale(ref Triangolo T)
        {

            Coord P1 = T.VertexA;
            Coord P2;
            Coord P3;
            P2 = T.VertexB;
            TipoVettore VettNorm;
            P3 = T.VertexC;
            VettNorm.Comp_X = (P2.y - P1.y) * (P3.z - P1.z) - (P2.z - P1.z) * (P3.y - P1.y);
            VettNorm.Comp_Y = (P2.z - P1.z) * (P3.x - P1.x) - (P2.x - P1.x) * (P3.z - P1.z); // c1.z * c2.x - c1.x * c2.z
            VettNorm.Comp_Z = (P2.x - P1.x) * (P3.y - P1.y) - (P2.y - P1.y) * (P3.x - P1.x);
            return Normalizza(ref VettNorm);
        }

        /// <summary>
        /// Divides each component by the length. Example: (3, 0, 4) has length 5 and becomes (0.6,
        /// 0, 0.8). The zero vector gives 0/0, so every component is NaN.
        /// </summary>
        public TipoVettore Normalizza(ref TipoVettore Vett)
        {
            TipoVettore Temp = default;
            double VT;
            VT = Math.Sqrt(Math.Pow(Vett.Comp_X, 2) + Math.Pow(Vett.Comp_Y, 2) + Math.Pow(Vett.Comp_Z, 2));
            Temp.Comp_X = Vett.Comp_X / VT;
            Temp.Comp_Y = Vett.Comp_Y / VT;
            Temp.Comp_Z = Vett.Comp_Z / VT;
            return Temp;
        }

        /// <summary>
        /// Dot product of the two unit vectors, which is the cosine of the angle between them,
        /// between -1 and 1 up to rounding. Example: (1, 0, 0) and (1, 1, 0) give about 0.707.
        /// </summary>
        public double CosenoAngoloCon(ref TipoVettore v1, ref TipoVettore v2)
        {
            TipoVettore V;
            TipoVettore v_2;
            TipoVettore v_1;
            v_1 = Normalizza(ref v1);
            v_2 = Normalizza(ref v2);
            V = v_2;
            return v_1.Comp_X * V.Comp_X + v_1.Comp_Y * V.Comp_Y + v_1.Comp_Z * V.Comp_Z;
        }

        /// <summary>
        /// Returns the component-wise product as a vector, not a summed dot product. Example: (1,
        /// 2, 3) and (2, 2, 2) give (2, 4, 6).
        /// </summary>
        public TipoVettore ProdottoScalare(ref TipoVettore v1, ref TipoVettore v2)
        {
            TipoVettore ProdottoScalareRet = default;
            ProdottoScalareRet.Comp_X = v1.Comp_X * v2.Comp_X;
            ProdottoScalareRet.Comp_Y = v1.Comp_Y * v2.Comp_Y;
            ProdottoScalareRet.Comp_Z = v1.Comp_Z * v2.Comp_Z;
            return ProdottoScalareRet;
        }

        /// <summary>
        /// Component-wise sum; GestioneImpatto uses it to join the scaled normal and tangential
        /// parts into the new velocity.
        /// </summary>
        public TipoVettore SommaVettoriale(ref TipoVettore v1, ref TipoVettore v2)
        {
            TipoVettore SommaVettorialeRet = default;
            SommaVettorialeRet.Comp_X = v1.Comp_X + v2.Comp_X;
            SommaVettorialeRet.Comp_Y = v1.Comp_Y + v2.Comp_Y;
            SommaVettorialeRet.Comp_Z = v1.Comp_Z + v2.Comp_Z;
            return SommaVettorialeRet;
        }
        // #End Region

        public double PuntoAppartenenteAlTriangolo(ref Coord Point, ref Triangolo Triang)
        {
            // Compares the area AreaTriangolo gives for Triang with the sum of the areas it gives
            // for the three triangles formed by Point and each pair of Triang's vertices. The test
            // passes when the two differ by less than 2.0 in absolute terms, whatever the
            // triangle's size.
            double PuntoAppartenenteAlTriangoloRet = default;
            // At and AT are separate variables, since C# names are case-sensitive: At is the whole
            // triangle's area and AT is the sum of the three parts.
            double At, A1, A2, A3, AT;
            Triangolo P1 = default, P2 = default, P3 = default;

            At = AreaTriangolo(ref Triang);

            P1.VertexA = Triang.VertexA;
            P1.VertexB = Triang.VertexB;
            P1.VertexC = Point;
            P2.VertexA = Triang.VertexB;
            P2.VertexB = Triang.VertexC;
            P2.VertexC = Point;
            P3.VertexA = Triang.VertexA;
            P3.VertexB = Triang.VertexC;
            P3.VertexC = Point;

            A1 = AreaTriangolo(ref P1);
            A2 = AreaTriangolo(ref P2);
            A3 = AreaTriangolo(ref P3);
            AT = A1 + A2 + A3;

            // The result uses the VB convention of -1 for inside and 0 for outside, returned as a
            // double. Example: At = 10 with a sum of 11.5 gives -1, and a sum of 12.5 gives 0.
            PuntoAppartenenteAlTriangoloRet = -(Math.Abs(At - AT) < 2.0d ? 1 : 0);
            return PuntoAppartenenteAlTriangoloRet;
        }

    }


}
