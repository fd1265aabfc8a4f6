using System;
using System.Collections.Generic;
using System.Linq;
using static Dormeto.Georock3D.Core;

namespace Dormeto.Georock3D
{

    /// <summary>
    /// Il codice permette di eseguire la generazione dei triangoli di intersezione della sezione di scavo
    /// </summary>

    public class Sec
    {

        /// <summary>
        /// triangoli presenti nel progetto
        /// </summary>
        public Triangolo[] Triangles;

        /// <summary>
        /// vertici del perimetro della sezione
        /// </summary>
        public Coord[] ISEZ;

        /// <summary>
        /// punti calcolati della sezione
        /// </summary>
        public Coord[] SectionPoints;

        public List<double> Lista_Sezione_X = new List<double>();
        public List<double> Lista_Sezione_Y = new List<double>();
        public List<double> Lista_Sezione_Z = new List<double>();
        public List<double> Lista_Sezione_Progressive = new List<double>();
        public List<int> Lista_Sezione_ID = new List<int>();

        /// <summary>
        /// La funzione permette di aggiungere un triangolo
        /// </summary>
        /// <param name="X1">coordinata X primo vertice del poligono</param>
        /// <param name="Y1">coordinata Y primo vertice del poligono</param>
        /// <param name="Z1">coordinata Z primo vertice del poligono</param>
        /// <param name="X2">coordinata X secondo vertice del poligono</param>
        /// <param name="Y2">coordinata Y secondo vertice del poligono</param>
        /// <param name="Z2">coordinata Z secondo vertice del poligono</param>
        /// <param name="X3">coordinata X terzo vertice del poligono</param>
        /// <param name="Y3">coordinata Y terzo vertice del poligono</param>
        /// <param name="Z3">coordinata Z terzo vertice del poligono</param>
        /// <param name="Col">colore triangolo generato</param>
        /// <param name="Selected">se true significa che il triangolo è selezionato</param>
        /// <param name="Group">è un valore numerico per identificare il volume o la superficie del triangolo</param>
        /// <param name="ID">è il codice del materiale a cui è assegnato il triangolo</param>
        /// <param name="Note">attribute milieu or surface in case the triangle scalpo</param>
        public void CostruisciTrinagolo(double X1, double Y1, double Z1, double X2, double Y2, double Z2, double X3, double Y3, double Z3, int Col, bool Selected, int Group, Int16 ID, string Note)
        {
            // posizione 1
            Triangolo t = new Triangolo();

            t.VertexA.x = X1;
            t.VertexA.y = Y1;
            t.VertexA.z = Z1;

            // posizione 2
            t.VertexB.x = X2;
            t.VertexB.y = Y2;
            t.VertexB.z = Z2;

            // posizione 3
            t.VertexC.x = X3;
            t.VertexC.y = Y3;
            t.VertexC.z = Z3;

            // colore del contorno dell'elemento
            t.Color = Col;

            // è selezionato
            t.Selected = Selected;

            // valore numerico che identifica se è un volume o una superficie
            t.Group = Group;

            // codice materiale
            t.IDMateriale = ID;

            t.Note = Note;


            // allochiamo memoria all'array
            if ((Triangles!=null))
            {
                Array.Resize(ref Triangles, Triangles.Length + 1);
                Triangles[Triangles.Length - 1] = t;
            }
            else
            {
                // The first insert goes through a two-slot array. t is written to the last slot
                // and shifted down, then the array is shrunk, so Triangles ends as a one-element
                // array holding t. Later inserts simply grow the array by one.
                Array.Resize(ref Triangles, 2);
                Triangles[Triangles.Length - 1] = t;

                // spostiamo gli elementi di una posizione e togliamo l'ultima
                for (int n = 1; n <= Triangles.Length - 1; n++)
                    Triangles[n - 1] = Triangles[n];

                Array.Resize(ref Triangles, Triangles.Length - 1);
            }
        }

        /// <summary>
        /// permette di aggiungere un vertice del perimetro della sezione
        /// </summary>
        /// <param name="X1">coordinata X</param>
        /// <param name="Y1">coordinata Y</param>
        /// <param name="Z1">coordinata Z</param>
        public void CoordinatePuntiSezione(double X1, double Y1, double Z1)
        {

            Coord p = new Coord();

            //X
            p.x = X1;
            p.y = Y1;
            p.z = Z1;

            //aggiungiamo le coordinate XYZ al vettore una alla volta e andiamo in sequenza
            if ((ISEZ != null))
            {
                Array.Resize(ref ISEZ, ISEZ.Length + 1);
                ISEZ[ISEZ.Length - 1] = p;
            }
            else
            {
                // This follows the same pattern as CostruisciTrinagolo: a null ISEZ becomes a
                // one-element array holding p. Points keep their insertion order, which fixes the
                // direction of the section.
                Array.Resize(ref ISEZ, 2);
                ISEZ[ISEZ.Length - 1] = p;

                // spostiamo gli elementi di una posizione e togliamo l'ultima
                for (int n = 1; n <= ISEZ.Length - 1; n++)
                    ISEZ[n - 1] = ISEZ[n];

                Array.Resize(ref ISEZ, ISEZ.Length - 1);
            }
        }

        /// <summary>
        /// La funzione permette di azzerare i dati per la costruzione della sezione di scavo
        /// </summary>
        public void ControlloDatiInputCostruzioneSezione()
        {
            // triangoli presenti nel progetto
            Triangles = null;

            // vertici isometrici del perimetro della sezione
            ISEZ = null;

            // lista dei punti dei punti della sezione
            SectionPoints = null;

            //  pulizia liste per reimpostare il cilco
            Lista_Sezione_X.Clear();
            Lista_Sezione_Y.Clear();
            Lista_Sezione_Z.Clear();
            Lista_Sezione_Progressive.Clear();
            Lista_Sezione_ID.Clear();
    }

        /// <summary>
        /// La funzione permette di avviare il modulo per il calcolo della sezione
        /// </summary>
        public void AvviaCalcoloSezione()
        {
            SectionGenerate(Triangles, ISEZ, ref SectionPoints);
        }


        #region modulo per il calcolo della sezione


        public bool SectionGenerate(Triangolo[] tr, Coord[] isez, ref Coord[] sz)
        {
            bool SectionGenerateRet = default;

            long Np = 0;
            float i;
            long Nlin0, Nlin1;
            double dH;
            Coord swap;
            int nPunti;

            // inizializzazione dell'array
            Point2D[] s = new Point2D[5];

            // Slot 0 is a placeholder. Gosub_AddPt increments Np before writing, so real points
            // live at indices 1..Np. The output loop therefore starts at 1.
            sz = new Coord[1];

            // ns is the index of the last section vertex, so the polyline has segments 0..ns-1.
            // With 3 vertices, ns is 2 and there are 2 segments.
            Int16 ns = (Int16)isez.GetUpperBound(0);

            Coord t;
            Coord p1 = new Coord();
            Coord p2 = new Coord();

            int nl = tr.GetUpperBound(0);

            for (int i2 = 0, loopTo = nl; i2 <= loopTo; i2++)
            {
                t = tr[i2].VertexA;
                Coord u = tr[i2].VertexB;
                Coord v = tr[i2].VertexC;
                double a = 0, b = 0, c = 0;

                // prendiamo i parametri del piano del triangolo
                Gosub_PlaneEquaz(t, u, v, ref b, ref a, ref c);

                // A vertical triangle (c = 0) has no single height at a point of its footprint;
                // its edges are shared by the triangles beside it, which give those points.
                if (c == 0d)
                    continue;

                var IDMat0 = tr[i2].IDMateriale;

                // inserireisco il poligono isometrico nelle linee di taglio
                s[1].x = t.x;
                s[1].y = t.y;

                s[2].x = u.x;
                s[2].y = u.y;

                s[3].x = v.x;
                s[3].y = v.y;

                s[4].x = t.x;
                s[4].y = t.y;

                // calcolo intersezione del piano di sezione con il triangolo
                for (i = 0; i <= (float)ns - 1; i++)
                {
                    double xs, ys;

                    xs = 9.99999999E+08;
                    ys = 9.99999999E+08;


                    {
                        int ultimo = (int)ns;
                        // cerchiamo il più piccolo delle coordinate x
                        for (var k = 0; k <= ultimo; k++)
                        {
                            if ((3d * isez[k].x - s[1].x - s[2].x - s[3].x) < xs)
                                xs = isez[k].x;
                        }
                    }

                    {
                        Int16 ultimo = (Int16)ns;

                        // cerchiamo il più piccolo delle coordinate y
                        for (var k = 0; k <= ultimo; k++)
                        {
                            if ((3d * isez[k].y - s[1].y - s[2].y - s[3].y) < ys)
                                ys = isez[k].y;
                        }
                    }

                    double Xi = xs, Yi = ys;
                    // dobbiamo sostituire le coordinate XYZ
                    Int16 NC = 0;

                    // valutiamo il piano che rispetta le coordinate XYZ
                    dH = t.z - (b * (Xi - t.x) + a * (Yi - t.y)) / c;

                    p1.x = isez[(int)Math.Round(i)].x;
                    p1.y = isez[(int)Math.Round(i)].y;

                    p2.x = isez[(int)Math.Round(i + 1f)].x;
                    p2.y = isez[(int)Math.Round(i + 1f)].y;

                    nPunti = 4;
                    // An NC greater than 1 is taken as the segment's start point lying inside the
                    // triangle footprint. That point is then added with the plane's elevation.
                    GeoMath.ClassifyPointInPolygon(ref s, ref nPunti, ref p1.x, ref p1.y, ref NC);

                    if (NC > 1)
                    {
                        Xi = p1.x;
                        Yi = p1.y;

                        dH = t.z - (b * (Xi - t.x) + a * (Yi - t.y)) / c;

                        Gosub_AddPt(IDMat0, ref Np, Xi, Yi, dH, ref sz);
                    }

                    nPunti = 4;
                    GeoMath.ClassifyPointInPolygon(ref s, ref nPunti, ref p2.x, ref p2.y, ref NC);

                    if (NC > 1)
                    {
                        Xi = p2.x;
                        Yi = p2.y;
                        dH = t.z - (b * (Xi - t.x) + a * (Yi - t.y)) / c;

                        Gosub_AddPt(IDMat0, ref Np, Xi, Yi, dH, ref sz);
                    }

                    // Each triangle edge that crosses the current section segment contributes the
                    // crossing point. Its elevation is interpolated on the triangle's plane.
                    if (SEGMENT_INTERSECT(ref t.x, ref t.y, ref u.x, ref u.y, ref p1.x, ref p1.y, ref p2.x, ref p2.y))
                    {
                        // LINE_INTERSECTION returns true for parallel or vertical pairs and then
                        // leaves Xi and Yi unchanged, so no point is added (NC is -1). The ends
                        // of an edge lying along the segment come from the other two edges.
                        NC = (Int16)(LINE_INTERSECTION(ref t.x, ref t.y, ref u.x, ref u.y, ref p1.x, ref p1.y, ref p2.x, ref p2.y, ref Xi, ref Yi) ? -1 : 0);

                        dH = t.z - (b * (Xi - t.x) + a * (Yi - t.y)) / c;

                        if (NC == 0)
                            Gosub_AddPt(IDMat0, ref Np, Xi, Yi, dH, ref sz);
                    }

                    if (SEGMENT_INTERSECT(ref u.x, ref u.y, ref v.x, ref v.y, ref p1.x, ref p1.y, ref p2.x, ref p2.y))
                    {
                        NC = (Int16)(LINE_INTERSECTION(ref u.x, ref u.y, ref v.x, ref v.y, ref p1.x, ref p1.y, ref p2.x, ref p2.y, ref Xi, ref Yi) ? -1 : 0);

                        dH = t.z - (b * (Xi - t.x) + a * (Yi - t.y)) / c;

                        if (NC == 0)
                            Gosub_AddPt(IDMat0, ref Np, Xi, Yi, dH, ref sz);
                    }

                    if (SEGMENT_INTERSECT(ref t.x, ref t.y, ref v.x, ref v.y, ref p1.x, ref p1.y, ref p2.x, ref p2.y))
                    {
                        NC = (Int16)(LINE_INTERSECTION(ref t.x, ref t.y, ref v.x, ref v.y, ref p1.x, ref p1.y, ref p2.x, ref p2.y, ref Xi, ref Yi) ? -1 : 0);

                        dH = t.z - (b * (Xi - t.x) + a * (Yi - t.y)) / c;

                        if (NC == 0)
                            Gosub_AddPt(IDMat0, ref Np, Xi, Yi, dH, ref sz);
                    }

                    // When the last stored point is within 0.1 in both x and y of section vertex
                    // i, its elevation is replaced by that vertex's own z.
                    if ((Np > 0L) & (Math.Abs(sz.Last().x - isez[(int)Math.Round(i)].x) < 0.1)
                     & (Math.Abs(sz.Last().y - isez[(int)Math.Round(i)].y) < 0.1))
                        sz[(int)Np].z = isez[(int)Math.Round(i)].z;
                }
            }

            // aggiungiamo i punti come progressive
            int _loopTo3 = (int)Np;
            // A point's progressive is the total length of all segments before the one it lies on,
            // plus its distance from that segment's start. For example, segments of 10 and 5 with
            // a point 3 along the second give t = 13.
            for (int k = 1; k <= _loopTo3; k++)
            {
                // calcoliamo le progressive in sequenza
                dH = 0d;
                for (long i1 = 0L, loopTo2 = ns - 1; i1 <= loopTo2; i1++)
                {
                    p1.x = isez[(int)i1].x;
                    p1.y = isez[(int)i1].y;

                    p2.x = isez[(int)(i1 + 1L)].x;
                    p2.y = isez[(int)(i1 + 1L)].y;

                    // Only a return value of 2 (on the segment) stops the walk. A point found on
                    // no segment keeps its default t.
                    if (PntOnLine(ref p1.x, ref p1.y, ref p2.x, ref p2.y, ref sz[k].x, ref sz[k].y) == 2)
                    {
                        sz[k].t = dH + Distance(ref p1.x, ref p1.y, ref sz[k].x, ref sz[k].y);

                        break;
                    }
                    else
                        dH += Distance(ref p1.x, ref p1.y, ref p2.x, ref p2.y);
                }
            }

            // ordiniamo i punti in base alla progressiva
            int _loopTo4 = (int)(Np - 1L);
            // This exchange sort puts indices 1..Np in ascending t order. It takes O(n²)
            // comparisons.
            for (int k = 1; k <= _loopTo4; k++)
            {
                int primo = (int)(k + 1L);
                Nlin1 = Np;
                for (long l = primo; l <= Nlin1; l++)
                {

                    if (sz[k].t > sz[(int)l].t)
                    {
                        swap = sz[k];
                        sz[k] = sz[(int)l];
                        sz[(int)l] = swap;
                    }
                }
            }

            // Output starts at 1 so the placeholder slot is left out. Results are appended, so the
            // lists grow across calls until ControlloDatiInputCostruzioneSezione clears them.
            Nlin0 = 1L;
            Nlin1 = (int)(sz.Length - 1);

            // restituiamo la lista degli array
            for (var indice = Nlin0; indice <= Nlin1; indice++)
            {
                Lista_Sezione_X.Add(sz[(int)indice].x);
                Lista_Sezione_Y.Add(sz[(int)indice].y);
                Lista_Sezione_Z.Add(sz[(int)indice].z);
                Lista_Sezione_ID.Add(sz[(int)indice].IDMat);
                Lista_Sezione_Progressive.Add(sz[(int)indice].t);
            }

            // The result is always the default value, false. The outputs are sz and the
            // Lista_Sezione_* lists.
            return SectionGenerateRet;
        }


        // sub-routine per il calcolo delle intersezioni
        public bool LINE_INTERSECTION(ref double x1, ref double y1, ref double x2, ref double y2, ref double x3, ref double y3, ref double X4, ref double Y4, ref double XI, ref double YI)
        {
            // This returns true when the lines are both vertical or have equal slopes. In those
            // cases XI and YI are not written. When false, XI and YI hold the crossing of the two
            // infinite lines.
            bool LINE_INTERSECTIONRet = default;
            bool vert = default;
            LINE_INTERSECTIONRet = false;

            do
            {
                if (x1 == x2)
                {
                    if (x3 == X4)
                    {
                        vert = true;
                        break;
                    }

                    XI = x1;
                    // The first line is vertical, so the second line's equation is evaluated at x
                    // = x1.
                    YI = ((Y4 - y3) * (XI - x3)) / (X4 - x3) + y3;

                    break;
                }

                if (x3 == X4)
                {
                    XI = x3;
                    YI = (y2 - y1) * (XI - x1) / (x2 - x1) + y1;

                    break;
                }

                double m = (y2 - y1) / (x2 - x1);
                double q = y1 - x1 * m;

                double m2 = (Y4 - y3) / (X4 - x3);
                double q2 = y3 - x3 * m2;

                // quasi parallele
                if (Math.Abs(m - m2) < 0.001d && System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }

                // sono parallele
                if (m == m2)
                {
                    vert = true;
                    break;
                }

                XI = (q2 - q) / (m - m2);
                YI = XI * m + q;
            } while (false);

            LINE_INTERSECTIONRet = vert;
            return LINE_INTERSECTIONRet;
        }

        /// <summary>
        /// A two-way straddle test. Each segment's endpoints must lie on opposite sides of the
        /// other segment's line, or on it. The test is inclusive, so touching at an endpoint counts
        /// as an intersection.
        /// </summary>
        public bool SEGMENT_INTERSECT(ref double x1, ref double y1, ref double x2, ref double y2,
                                      ref double x3, ref double y3, ref double X4, ref double Y4)
        {
            bool SEGMENT_INTERSECTRet = false;
            bool TR;
            bool TR2;
            if (x1 == x2)
            {
                // For a vertical first segment, the sides are judged by x alone.
                TR = ((x3 <= x1) & (X4 >= x1)) | ((x3 >= x1) & (X4 <= x1));
            }
            else if (y1 == y2)
            {
                TR = ((y3 <= y1) & (Y4 >= y1)) | ((y3 >= y1) & (Y4 <= y1));
            }
            else
            {
                TR = (((x3 - x1) * (y2 - y1) >= (y3 - y1) * (x2 - x1)) & ((X4 - x1) * (y2 - y1) <= (Y4 - y1) * (x2 - x1)))
                     | (((x3 - x1) * (y2 - y1) <= (y3 - y1) * (x2 - x1)) & ((X4 - x1) * (y2 - y1) >= (Y4 - y1) * (x2 - x1)));
            }

            if (x3 == X4)
            {
                TR2 = ((x1 <= x3) & (x2 >= x3)) | ((x1 >= x3) & (x2 <= x3));
            }
            else if (y3 == Y4)
            {
                TR2 = ((y1 <= y3) & (y2 >= y3)) | ((y1 >= y3) & (y2 <= y3));
            }
            else
            {
                TR2 = (((x1 - x3) * (Y4 - y3) >= (y1 - y3) * (X4 - x3)) & ((x2 - x3) * (Y4 - y3) <= (y2 - y3) * (X4 - x3)))
                      | (((x1 - x3) * (Y4 - y3) <= (y1 - y3) * (X4 - x3)) & ((x2 - x3) * (Y4 - y3) >= (y2 - y3) * (X4 - x3)));
            }

            SEGMENT_INTERSECTRet = TR & TR2;

            return SEGMENT_INTERSECTRet;
        }

        /// <summary>
        /// This returns 0 instead of dividing when B is zero.
        /// </summary>
        public double Div(ref double a, ref double B)
        {
            double DivRet = default;
            DivRet = 0;
            if (B != 0)
            {
                DivRet = a / B;
            }

            return DivRet;
        }


        /// <summary>
        /// Points closer than 0.001 in both x and y to any real point stored so far (slot 0, the
        /// placeholder, is left out) are dropped as duplicates. Otherwise the array grows by one
        /// and Np is advanced.
        /// </summary>
        public void Gosub_AddPt(int IDMat, ref long Np, double XI, double YI, double Z, ref Coord[] sz)
        {
            bool Pnt = false; // diventa true quando viene trovato un punto doppione
            for (int i = 1, ultimo = (int)Np; i <= ultimo; i++)
            {
                // questo è il controllo per non avere nessun punto ripetuto nella sezione
                if ((Math.Abs(sz[i].x - XI) < 0.001) & (Math.Abs(sz[i].y - YI) < 0.001))
                {
                    Pnt = true;
                    break;
                }
            }

            if (!Pnt)
            {
                Np += 1L;
                // sz is reallocated on every accepted point, so it always has exactly Np + 1
                // slots.
                Array.Resize(ref sz, (int)Np + 1);
                sz[(int)Np].x = XI;
                sz[(int)Np].y = YI;
                sz[(int)Np].z = Z;
                sz[(int)Np].IDMat = (Int16)IDMat;
            }
        }

        /// <summary>
        /// This computes the cross product of (P2 - P3) and (P1 - P3). The results a, b and c are
        /// the x, y and z components of the plane normal, and c is twice the footprint's signed
        /// area.
        /// </summary>
        public void Gosub_PlaneEquaz(Coord p1, Coord P2, Coord P3, ref double a, ref double b, ref double c)
        {
            a = (P2.y - P3.y) * (p1.z - P3.z) - (P2.z - P3.z) * (p1.y - P3.y);
            b = (P2.z - P3.z) * (p1.x - P3.x) - (P2.x - P3.x) * (p1.z - P3.z);
            c = (P2.x - P3.x) * (p1.y - P3.y) - (P2.y - P3.y) * (p1.x - P3.x);
        }


        // FUNZIONE RESTITUZIONE DISTANZA LINEARE TRA I DUE PUNTI
        public double Distance(ref double x1, ref double y1, ref double x2, ref double y2)
        {
            return Math.Sqrt(Math.Pow(x1 - x2, 2d) + Math.Pow(y1 - y2, 2d));
        }


        /// <summary>
        /// Returns 0 for a point off the line, 1 for a point beyond P (away from Q), 3 for a point
        /// beyond Q, and 2 for a point between P and Q within 0.001 of the line.
        /// </summary>
        public Int16 PntOnLine(ref double Px, ref double Py, ref double QX, ref double QY,
                               ref double tx, ref double ty)
        {
            Int16 PntOnLineRet = default;
            PntOnLineRet = 0;

            // a is twice the area of triangle P, Q, t. Comparing it with max(|dx|, |dy|) is a
            // coarse collinearity filter scaled by the segment's size.
            double a = Math.Abs((QX - Px) * (ty - Py) - (QY - Py) * (tx - Px));
            double b = Math.Abs(QX - Px);
            double c = Math.Abs(QY - Py);

            if (a < GeoMath.Max(ref b, ref c))
            {
                if (((QX < Px) & (Px < tx)) | ((QY < Py) & (Py < ty)))
                {
                    PntOnLineRet = 1;
                    return PntOnLineRet;
                }

                if (((tx < Px) & (Px < QX)) | ((ty < Py) & (Py < QY)))
                {
                    PntOnLineRet = 1;
                    return PntOnLineRet;
                }

                if (((Px < QX) & (QX < tx)) | ((Py < QY) & (QY < ty)))
                {
                    PntOnLineRet = 3;
                    return PntOnLineRet;
                }

                if (((tx < QX) & (QX < Px)) | ((ty < QY) & (QY < Py)))
                {
                    PntOnLineRet = 3;
                    return PntOnLineRet;
                }

                // Only points that pass the coarse filter and are not beyond either end reach this
                // tighter 0.001 distance check.
                if (LINE_DISTANCE(ref tx, ref ty, ref Px, ref Py, ref QX, ref QY) < 0.001)
                    PntOnLineRet = 2;
            }

            return PntOnLineRet;
        }

        /// <summary>
        /// This is the perpendicular distance from (Px, Py) to the infinite line through the two
        /// points. Vertical and horizontal lines are handled separately to skip the square root.
        /// </summary>
        public double LINE_DISTANCE(ref double Px, ref double Py, ref double x1, ref double y1, ref double x2, ref double y2)
        {
            double RESULT, i, j;
            double X0 = Px;
            double Y0 = Py;

            if (x1 == x2)
            {
                RESULT = Math.Abs(x1 - X0);

            }
            else if (y1 == y2)
            {
                RESULT = Math.Abs(y1 - Y0);

            }
            else
            {
                i = x2 - x1;
                j = y2 - y1;
                // The formula is |j·x0 - i·y0 + x2·y1 - x1·y2| / length. For the line (0,0)-(3,4)
                // and the point (3,0), this gives |12| / 5 = 2.4.
                RESULT = Math.Abs((j * X0) - (i * Y0) + (x2 * y1 - x1 * y2)) / Math.Sqrt(i * i + j * j);
            }

            return RESULT;
        }

        #endregion


    }



}
