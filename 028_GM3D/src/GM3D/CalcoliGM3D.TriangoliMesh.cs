using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        public static double Coordinata_Z_MaxSuperioreSuperficie(List<Point3D> ListaPunti3D)
        {
            // This is the sentinel for "no point yet": an empty list returns this value. Any point
            // below it is ignored.
            double Max = -999999999999;
            for (int i = 0; i < ListaPunti3D.Count; i++)
            {
                if (ListaPunti3D[i].Z > Max)
                {
                    Max = ListaPunti3D[i].Z;
                }
            }
            return Max;
        }

        public static void EliminaParetiVerticaliSuperficie(Mesh m)
        {
            if (m == null) return;
            List<IndexTriangle> triangles = m.Triangles.ToList();
            List<Point3D> Vertices = m.Vertices.ToList();
            // The indices come back in ascending list order, which is what the backward removal
            // loop below relies on.
            List<int> Indici = IndividuaIndiciTriangoliVerticali(m, triangles, Vertices);
            // Rimozione dei triangoli dagli indici (in ordine decrescente per evitare conflitti di indice)
            for (int i = Indici.Count - 1; i >= 0; i--)
            {
                // Removal runs from the last index backwards so that earlier indices stay valid.
                // An index that appears twice would remove a different triangle the second time.
                triangles.RemoveAt(Indici[i]);
                m.Triangles = triangles.ToArray();
            }
            // Only the triangle array is replaced. Vertices are left untouched, so any that lost
            // their triangles remain in the mesh unreferenced.
            m.Triangles = triangles.ToArray();
        }

        private static Mesh CreaMeshDaTriangoli(Mesh m, Mesh mreturn)
        {
            List<IndexTriangle> t = m.Triangles.ToList();
            List<Point3D> v = m.Vertices.ToList();
            for (int i = 0; i < t.Count; i++)
            {

                Point3D p0 = v[t[i].V1];
                Point3D p1 = v[t[i].V2];
                Point3D p2 = v[t[i].V3];
                Triangle tri = new Triangle(p0, p1, p2);
                if (mreturn == null)
                {
                    // The first triangle seeds the result mesh, and every later triangle is merged
                    // into it. If mreturn is passed in as non-null, the triangles are appended to
                    // that mesh.
                    mreturn = tri.ConvertToMesh(0.0, 0.0, (Mesh.natureType)5, true);
                }
                else
                {
                    // unione dei triangoli per la costruzione della mesh da ritornare
                    mreturn.MergeWith(tri, true);
                }
            }
            return mreturn;
        }

        public static void EliminoTriangoliMeshAttaccati(Mesh mSup, Mesh mInf)
        {
            // Trova indici dei triangoli attaccati (confronto con coordinate arrotondate)
            List<int> indexTriangolisup = IndiciTriangoliDoppi(mSup, mInf) ?? new List<int>();
            List<int> indexTriangoliinf = IndiciTriangoliDoppi(mInf, mSup) ?? new List<int>();
            // Rimozione: ricostruisci gli array su copie delle liste
            if (indexTriangolisup.Count > 0)
            {
                var triSup = mSup.Triangles.ToList();
                // Descending order keeps the lower indices valid while removing. Repeated indices
                // are taken only once, and the range check skips any index out of range.
                foreach (int idx in indexTriangolisup.Distinct().OrderByDescending(x => x))
                {
                    if (idx >= 0 && idx < triSup.Count) triSup.RemoveAt(idx);
                }
                mSup.Triangles = triSup.ToArray();
            }
            if (indexTriangoliinf.Count > 0)
            {
                var triInf = mInf.Triangles.ToList();
                foreach (int idx in indexTriangoliinf.Distinct().OrderByDescending(x => x))
                {
                    if (idx >= 0 && idx < triInf.Count) triInf.RemoveAt(idx);
                }
                mInf.Triangles = triInf.ToArray();
            }

        }

        private static List<Triangle> CreaMeshConTriangoliSuperficie(Mesh m1)
        {
            List<Triangle> triangolilist = new List<Triangle>();
            IList<IndexTriangle> listTriangles = m1.Triangles;
            IList<Point3D> listPoints = m1.Vertices;
            //ciclo per inserimento di tutti i triangoli della Mesh1 nella lista
            for (int i = 0; i < listTriangles.Count; i++)
            {
                Point3D p1 = listPoints[listTriangles[i].V1];
                Point3D p2 = listPoints[listTriangles[i].V2];
                Point3D p3 = listPoints[listTriangles[i].V3];
                Triangle t = new Triangle(p1, p2, p3);
                triangolilist.Add(t);
            }
            return triangolilist;
        }

        private static List<Triangle> TriangoliDoppi(Mesh m1, Mesh m2)
        {
            List<Triangle> triangolilist = new List<Triangle>();
            IList<IndexTriangle> listTriangles = m1.Triangles;
            IList<Point3D> listPoints = m1.Vertices;
            IList<IndexTriangle> listTriangles2 = m2.Triangles;
            IList<Point3D> listPoints2 = m2.Vertices;
            //ciclo per inserimenti triangoli doppi nella lista di Mesh1 di oggetto corrente
            for (int i = 0; i < listTriangles.Count; i++)
            {
                Point3D p1 = listPoints[listTriangles[i].V1];
                Point3D p2 = listPoints[listTriangles[i].V2];
                Point3D p3 = listPoints[listTriangles[i].V3];
                for (int j = 0; j < listTriangles2.Count; j++)
                {
                    Point3D p21 = listPoints2[listTriangles2[j].V1];
                    Point3D p22 = listPoints2[listTriangles2[j].V2];
                    Point3D p23 = listPoints2[listTriangles2[j].V3];
                    // This comparison uses exact Point3D equality with no rounding, unlike
                    // IndiciTriangoliDoppi.
                    if (p1 == p21 && p2 == p22 && p3 == p23)
                    {
                        Triangle t = new Triangle(p1, p2, p3);
                        triangolilist.Add(t);
                    }
                }
            }
            return triangolilist;
        }

        private static List<int> IndiciTriangoliDoppi(Mesh m1, Mesh m2)
        {
            try
            {
                List<int> indexTriangolilist = new List<int>();
                IList<IndexTriangle> listTriangles = m1.Triangles;
                IList<Point3D> listPoints = m1.Vertices;
                IList<IndexTriangle> listTriangles2 = m2.Triangles;
                IList<Point3D> listPoints2 = m2.Vertices;

                //ciclo per inserimenti triangoli doppi nella lista di Mesh1 di oggetto corrente
                for (int i = 0; i < listTriangles.Count; i++)
                {
                    Point3D pp1 = listPoints[listTriangles[i].V1];
                    Point3D pp2 = listPoints[listTriangles[i].V2];
                    Point3D pp3 = listPoints[listTriangles[i].V3];

                    // Coordinates are rounded to 2 decimals, away from zero, so that vertices
                    // differing only by float noise still compare equal. Example: 10.004 and 9.996
                    // both become 10.00. However, 10.004 and 10.006 round apart, to 10.00 and
                    // 10.01.
                    Point3D p1 = new Point3D(Math.Round(pp1.X, 2, MidpointRounding.AwayFromZero), Math.Round(pp1.Y, 2, MidpointRounding.AwayFromZero), Math.Round(pp1.Z, 2, MidpointRounding.AwayFromZero));
                    Point3D p2 = new Point3D(Math.Round(pp2.X, 2, MidpointRounding.AwayFromZero), Math.Round(pp2.Y, 2, MidpointRounding.AwayFromZero), Math.Round(pp2.Z, 2, MidpointRounding.AwayFromZero));
                    Point3D p3 = new Point3D(Math.Round(pp3.X, 2, MidpointRounding.AwayFromZero), Math.Round(pp3.Y, 2, MidpointRounding.AwayFromZero), Math.Round(pp3.Z, 2, MidpointRounding.AwayFromZero));
                    for (int j = 0; j < listTriangles2.Count; j++)
                    {
                        Point3D ppp21 = listPoints2[listTriangles2[j].V1];
                        Point3D ppp22 = listPoints2[listTriangles2[j].V2];
                        Point3D ppp23 = listPoints2[listTriangles2[j].V3];
                        Point3D p21 = new Point3D(Math.Round(ppp21.X, 2, MidpointRounding.AwayFromZero), Math.Round(ppp21.Y, 2, MidpointRounding.AwayFromZero), Math.Round(ppp21.Z, 2, MidpointRounding.AwayFromZero));
                        Point3D p22 = new Point3D(Math.Round(ppp22.X, 2, MidpointRounding.AwayFromZero), Math.Round(ppp22.Y, 2, MidpointRounding.AwayFromZero), Math.Round(ppp22.Z, 2, MidpointRounding.AwayFromZero));
                        Point3D p23 = new Point3D(Math.Round(ppp23.X, 2, MidpointRounding.AwayFromZero), Math.Round(ppp23.Y, 2, MidpointRounding.AwayFromZero), Math.Round(ppp23.Z, 2, MidpointRounding.AwayFromZero));
                        // A match requires the same vertex order: the same three points listed in
                        // a rotated or reversed order are not treated as a duplicate.
                        if (p1 == p21 && p2 == p22 && p3 == p23)
                        {
                            // The index i is added once for every matching triangle in m2, so it
                            // can be duplicated. Callers must tolerate repeated indices.
                            indexTriangolilist.Add(i);
                        }
                    }
                }
                return indexTriangolilist;
            }
            catch
            {
                // Any failure, such as a null mesh or a vertex index out of range, yields an empty
                // list. In that case the caller removes nothing.
                return new List<int>();
            }
        }

        private static List<int> IndexTriangle_TriangoliDoppi(Mesh m1, Mesh m2)
        {
            List<int> indexTriangolilist = new List<int>();
            IList<IndexTriangle> listTriangles = m1.Triangles;
            IList<Point3D> listPoints = m1.Vertices;
            IList<IndexTriangle> listTriangles2 = m2.Triangles;
            IList<Point3D> listPoints2 = m2.Vertices;
            //ciclo per inserimenti triangoli doppi nella lista di Mesh1 di oggetto corrente
            for (int i = 0; i < listTriangles.Count; i++)
            {
                Point3D p1 = listPoints[listTriangles[i].V1];
                Point3D p2 = listPoints[listTriangles[i].V2];
                Point3D p3 = listPoints[listTriangles[i].V3];
                for (int j = 0; j < listTriangles2.Count; j++)
                {
                    Point3D p21 = listPoints2[listTriangles2[j].V1];
                    Point3D p22 = listPoints2[listTriangles2[j].V2];
                    Point3D p23 = listPoints2[listTriangles2[j].V3];
                    if (p1 == p21 && p2 == p22 && p3 == p23)
                    {
                        // IndexOf returns the first equal IndexTriangle, so this is i unless an
                        // identical triangle occurs earlier.
                        indexTriangolilist.Add(listTriangles.IndexOf(listTriangles[i]));
                    }
                }
            }
            return indexTriangolilist;
        }

        private static void EliminaTriangoliDaMeshTriangolata(Mesh m, List<int> indici)
        {
            List<IndexTriangle> listTriangles = m.Triangles.ToList();
            // Rimozione a partire dall'ultimo indice per evitare problemi di indice durante la rimozione
            for (int i = indici.Count - 1; i >= 0; i--)
            {
                // The indices must be ascending and in range for this backward removal to delete
                // the intended triangles. Otherwise RemoveAt throws.
                listTriangles.RemoveAt(indici[i]);
                m.Triangles = listTriangles.ToArray();
            }
            m.Triangles = listTriangles.ToArray();
        }

        public static List<int> IndividuaIndiciTriangoliVerticali(Mesh m, List<IndexTriangle> triangles, List<Point3D> Vertices)
        {
            List<int> ListaIndici = new List<int>();
            foreach (IndexTriangle t in triangles)
            {
                Point3D pS_0 = Vertices[t.V1];
                Point3D pS_1 = Vertices[t.V2];
                Point3D pS_2 = Vertices[t.V3];
                //Per un triangolo ABC di vertici A=(x1,y1,z1), B=(x2,y2,z2), C=(x3,y3,z3), l'area S del triangolo è uguale alla metà del valore assoluto del determinante della seguente matrice
                //S=(( |1,1||y1,z1| ))/2
                //  |1,1||y2,z2| |/
                //  |1,1||y3,z3|
                var Matrix_yz = new double[,] { { pS_0.Y - pS_1.Y, pS_0.Z - pS_1.Z }, { pS_2.Y - pS_1.Y, pS_2.Z - pS_1.Z } };
                double DetMatrix_yz = Matrix.Determinant2(Matrix_yz);
                //S=(( |1,1||x1,z1| ))/2
                // |1,1||x2,z2| |/
                // |1,1||x3,z3|
                var Matrix_xz = new double[,] { { pS_0.X - pS_1.X, pS_0.Z - pS_1.Z }, { pS_2.X - pS_1.X, pS_2.Z - pS_1.Z } };
                double DetMatrix_xz = Matrix.Determinant2(Matrix_xz);
                //S=(( |1,1||x1,y1| ))/2
                // |1,1||x2,y2| |/
                // |1,1||x3,y3|
                var Matrix_xy = new double[,] { { pS_0.X - pS_1.X, pS_0.Y - pS_1.Y }, { pS_2.X - pS_1.X, pS_2.Y - pS_1.Y } };
                double DetMatrix_xy = Matrix.Determinant2(Matrix_xy);
                // Flags a triangle as near-vertical when either vertical projection area is over
                // 50 times its horizontal (XY) projection area. Example: a triangle with |det_yz|
                // = 100 and |det_xy| = 1 gives a ratio of 100, so it is flagged. When det_xy is 0
                // (a perfectly vertical face), the division gives infinity, which is also flagged.
                // The single | evaluates both sides.
                if ((Math.Abs(DetMatrix_yz / DetMatrix_xy) > 50) | (Math.Abs(DetMatrix_xz / DetMatrix_xy) > 50))
                {
                    // IndexOf returns the first equal entry, so two identical IndexTriangles in
                    // the list both report the first one's index.
                    int indice = triangles.IndexOf(t);
                    ListaIndici.Add(indice);
                }
            }
            return ListaIndici;
        }

        public static List<Point3D> CalcolaPuntiCentraliTriangoli_MeshTriangolata(Mesh m)
        {
            List<Point3D> ListaPunti = new List<Point3D>();
            List<IndexTriangle> triangles = m.Triangles.ToList();
            List<Point3D> Vertices = m.Vertices.ToList();
            foreach (IndexTriangle t in triangles)
            {
                Point3D pS_0 = Vertices[t.V1];
                Point3D pS_1 = Vertices[t.V2];
                Point3D pS_2 = Vertices[t.V3];
                // This is not the centroid. It is the midpoint of p2 and the midpoint of the p0–p1
                // edge. Example: for (0,0,0), (2,0,0), (0,2,0) it gives (0.5,1,0), whereas the
                // centroid is (0.67,0.67,0).
                Point3D PuntoCentrale = Point3D.MidPoint(Point3D.MidPoint(pS_0, pS_1), pS_2);
                ListaPunti.Add(PuntoCentrale);
            }
            return ListaPunti;
        }

        public static void OrdinaPuntiDeiBordi_MM(List<Point3D> Lista1, List<Point3D> Lista2)
        {
            //Le 2 liste contengono lo stesso numero di punti per i lati della mesh magnificati 1,1
            //vanno ordinati per i medesimi indici allineandoli in modo che i punti di indice corrispondente ottenuti dall'estrusione vadano a formare pareti rettangolari e non triangolari
            //Si parte dal primo punto del primo vettore
            Point3D p1 = Lista1[0];
            int index = -1;
            //Trovo quel punto all'interno della seconda lista e mi salvo l'indice in corrispondenza del quale si trova quel punto
            for (var i = 0; i < Lista2.Count; i++)
            {
                // The match is exact on X and Y only. Z is ignored, so the same outline at a
                // different elevation still matches.
                if (Lista2[i].X == p1.X && Lista2[i].Y == p1.Y)
                {
                    index = i;
                    break;
                }
            }
            //Nel caso in cui non lo trovasse per problemi di ordinamento o per discordanza delle coordinate in virgola mobile interrompo la funzione
            if (index == -1)
            {
                return;
            }
            //creazione di una lista di appoggio
            List<Point3D> ListaAppoggio = new List<Point3D>();
            //aggiungo alla lista di appoggio a partire dalla posizione i di indice la seconda lista per tutti gli elementi appartenenti all'intervallo suo indice
            for (var i = index; i < Lista2.Count; i++)
            {
                ListaAppoggio.Add(Lista2[i]);
            }
            //completo la lista di appoggio con i punti mancanti appartenenti all'intervallo restante della seconda lista
            for (var i = 0; i < index; i++)
            {
                ListaAppoggio.Add(Lista2[i]);
            }
            //Elimino tutti i punti della seconda lista per costruire una nuova con i punti ordinati
            Lista2.Clear();
            //Aggiungo i punti ordinati nella seconda lista
            for (var i = 0; i < ListaAppoggio.Count; i++)
            {
                Lista2.Add(new Point3D(ListaAppoggio[i].X, ListaAppoggio[i].Y, ListaAppoggio[i].Z));
            }
            // Duplicates are removed in place, so the caller's list is updated.
            List<Point3D> ListaDistinta = Lista2.Distinct().ToList();
            Lista2.Clear();
            Lista2.AddRange(ListaDistinta);
        }

        public static void OrdinaPunti3D_SensoOrario_NelPianoXY(List<Point3D> Lista)
        {
            //Prima porto in 2d i punti presenti nella lista Lista
            List<Point2D> ListaP2d = new List<Point2D>();
            for (int i = 0; i < Lista.Count; i++)
            {
                // Z is dropped. Later matching rounds to 2 decimals.
                ListaP2d.Add(new Point2D(Lista[i].X, Lista[i].Y));
            }
            //Trovo il punto medio della lista chiusa 2d (poligono) Lista
            Point2D avgPoint = new Point2D(ListaP2d.Average(t => t.X), ListaP2d.Average(t => t.Y));
            // Points are sorted by angle around the mean point. This works for outlines that are
            // star-shaped around that mean. Atan2 of (avg − p) measures the direction from the
            // point to the centre. Ascending angle gives counter-clockwise order in standard Y-up
            // axes.
            Point2D[] SortedArr2D = ListaP2d.OrderBy<Point2D, double>(t => Math.Atan2(avgPoint.Y - t.Y, avgPoint.X - t.X)).ToArray();

            //per ogni punto della lista 2d ordinata verrà effettuata una ricerca all'interno della lista Lista di punti nello spazio
            //quando questi punti sono uguali verranno salvati nella lista Lista_Ordinata,
            //quando la funzione finirà la Lista_ordinata verranno assegnati alla Lista.

            List<Point3D> Lista_Ordinata = new List<Point3D>();

            for (int i = 0; i < SortedArr2D.Length; i++)
            {
                for (int j = 0; j < Lista.Count; j++)
                {
                    // Every 3D point that rounds to the same XY is added, so points stacked at
                    // different Z are all kept, in Lista order.
                    if (Math.Round(SortedArr2D[i].X, 2, MidpointRounding.AwayFromZero) == Math.Round(Lista[j].X, 2, MidpointRounding.AwayFromZero) && Math.Round(SortedArr2D[i].Y, 2, MidpointRounding.AwayFromZero) == Math.Round(Lista[j].Y, 2, MidpointRounding.AwayFromZero))
                    {
                        Lista_Ordinata.Add(new Point3D(Lista[j].X, Lista[j].Y, Lista[j].Z));
                    }
                }
            }
            // Distinct removes only exactly equal 3D points. The original point objects are
            // replaced by copies.
            Lista_Ordinata = Lista_Ordinata.Distinct().ToList();
            Lista.Clear();
            Lista.AddRange(Lista_Ordinata);
        }
    }
}
