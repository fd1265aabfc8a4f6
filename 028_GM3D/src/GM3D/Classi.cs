using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Geometry;

namespace GM3D
{
    public class StratoAI
    {
        public string Tipo;
        public double Spessore;
    }

    /// <summary>
    /// Parametri muro di sostegno.
    /// </summary>
    public class ParametriMuro
    {
        public double LarghezzaFondazione;
        public double SpessoreFondazione;
        public double Lunghezza               = 40.0;
        public double SpessoreStelo           = 0.6;
        public double Altezza                 = 6.0;
        public string Colore;
        public double? QuotaBase;
        public double Orientamento;
    }

    /// <summary>Avvallamento o rilievo gaussiano della topografia</summary>
    public class Avvallamento
    {
        public double X;          // centro X [m]
        public double Y;          // centro Y [m]
        public double Ampiezza;   // ampiezza in metri (negativo = buco, positivo = collina)
        public double Sigma;      // sigma gaussiano [m]
    }

    public class ParametriTopografia
    {
        // ---- Estensione in pianta ----
        public double X0 = 0, X1 = 400;
        public double Y0 = 0, Y1 = 500;
        public double PassoGriglia = 10;
        // ---- Morfologia globale ----
        public double QuotaBase = 205;            // quota media del piano [m]
        public double PendenzaRegionale = 0.030;  // m/m lungo Y (la quota diminuisce al crescere di Y)
        public double RugositaOndulazione = 2.2;  // ampiezza delle ondulazioni regionali [m]
        public double MicroRugosita = 0.3;        // ampiezza della micro-rugosita [m]
        // ---- Avvallamenti per creare un andamento sulla morfotopografia ----
        public List<Avvallamento> Avvallamenti = new List<Avvallamento>();
        // ---- Canale fluviale con meandri lungo Y ----
        public bool ConFiume = true;
        public double FiumeX = 200;               // asse del fiume in X [m]
        public double FiumeAmpiezzaMeandri = 70;  // ampiezza oscillazione X [m]
        public double FiumeSigmaValle = 80;       // sigma del profilo valle [m]
        public double FiumeProfonditaValle = 12;  // approfondimento massimo della valle [m]
        public double FiumeLarghezzaAlveo = 18;   // semilarghezza dell'alveo [m]
        public double FiumeProfonditaAlveo = 3.5; // profondita' dell'alveo [m]
        public static ParametriTopografia EsempioFiume() => new ParametriTopografia
        {
          Avvallamenti = new List<Avvallamento>
          {
            new Avvallamento { X = 80,  Y = 150, Ampiezza = 11,  Sigma = 60 },  // colle occidentale
            new Avvallamento { X = 330, Y = 190, Ampiezza = -7.5, Sigma = 70 }, // conca meridionale
            new Avvallamento { X = 350, Y = 380, Ampiezza = 9,   Sigma = 55 },  // colle nord-est
            new Avvallamento { X = 90,  Y = 400, Ampiezza = -6.5, Sigma = 62 }, // bassura nord-occidentale
          }
       };
    }

    public class ParametriFalda
    {
        public double RiempimentoAlveo = 2.5; // quota falda = quota terreno sull'asse del fiume + RiempimentoAlveo [m]
        public double SpessoreFalda = 6.0;    // spessore della falda [m]
    }

    /// <summary>
    /// Generatore deterministico di topografia e falda:
    /// piano inclinato + avvallamenti gaussiani + ondulazione regionale
    /// + valle e alveo di un fiume con meandri + micro-rugosita.
    /// </summary>
    public static class GeneratoreTerreno
    {
        private static double Gauss(double x, double y, double cx, double cy, double sigma)
        {
            double dx = x - cx, dy = y - cy;
            // The value is 1 at the centre. At a distance of sigma it is exp(-0.5) ≈ 0.607. Sigma
            // must be non-zero.
            return Math.Exp(-((dx * dx + dy * dy) / (2.0 * sigma * sigma)));
        }

        /// <summary>
        /// Two sine terms make the meanders. At y=0 the centre is FiumeX. The second term has half
        /// the wavelength and 0.357 of the amplitude.
        /// </summary>
        public static double CentroFiume(ParametriTopografia p, double y)
            => p.FiumeX + p.FiumeAmpiezzaMeandri * Math.Sin(y / 90.0)
                        + p.FiumeAmpiezzaMeandri * 0.357 * Math.Sin(y / 45.0);

        public static double Quota(ParametriTopografia p, double x, double y)
        {
            double z = p.QuotaBase;

            // Pendenza regionale lungo Y
            z += -p.PendenzaRegionale * y;

            if (p.Avvallamenti != null)
            {
                foreach (var av in p.Avvallamenti)
                    z += av.Ampiezza * Gauss(x, y, av.X, av.Y, av.Sigma);
            }

            // Ondulazione regionale
            z += p.RugositaOndulazione * Math.Sin(x / 60.0) * Math.Cos(y / 80.0);

            // Fiume (canale scavato)
            if (p.ConFiume)
            {
                double cx = CentroFiume(p, y);
                double dist = Math.Abs(x - cx);
                // The valley uses the same y as the point, so it works as a Gaussian in X only
                // around the meander centre.
                z += -p.FiumeProfonditaValle * Gauss(x, y, cx, y, p.FiumeSigmaValle);
                // Inside the channel half-width a parabolic bed is added. Example: at dist=9 with
                // width 18, t=0.5 and the depth is 0.75*3.5 = 2.625 m.
                if (dist < p.FiumeLarghezzaAlveo)
                {
                    double t = dist / p.FiumeLarghezzaAlveo;
                    z += -p.FiumeProfonditaAlveo * (1.0 - t * t);
                }
            }

            // Micro-rugosita deterministica (riproducibile)
            z += p.MicroRugosita * Math.Sin(x * 0.13) * Math.Sin(y * 0.17);

            return z;
        }

        public static List<Point3D> GeneraTopografia(ParametriTopografia p)
        {
            var pts = new List<Point3D>();
            // The 1e-9 tolerance keeps the last row and column despite floating-point
            // accumulation. The defaults give 41×51 = 2091 points.
            for (double y = p.Y0; y <= p.Y1 + 1e-9; y += p.PassoGriglia)
                for (double x = p.X0; x <= p.X1 + 1e-9; x += p.PassoGriglia)
                    pts.Add(new Point3D(x, y, Quota(p, x, y)));
            return pts;
        }

        /// <summary>
        /// Punti della falda freatica sulla griglia del terreno.
        /// Per ogni riga Y: quota falda = quota terreno sull'asse del fiume
        /// + RiempimentoAlveo; quota fondo = quota falda - SpessoreFalda.
        /// </summary>
        public static List<Point4D> GeneraFalda(ParametriTopografia terreno, ParametriFalda f)
        {
            var pts = new List<Point4D>();
            for (double y = terreno.Y0; y <= terreno.Y1 + 1e-9; y += terreno.PassoGriglia)
            {
                // quota terreno sul centro del fiume
                double zTerreno = Quota(terreno, CentroFiume(terreno, y), y);
                // The water table is flat across each row and follows the terrain on the river
                // axis. With the defaults its base lies 3.5 m below that terrain.
                double qFalda   = zTerreno + f.RiempimentoAlveo;
                double qFondo   = qFalda - f.SpessoreFalda;
                // The same X stepping as GeneraTopografia keeps the water-table points aligned
                // with the terrain grid.
                for (double x = terreno.X0; x <= terreno.X1 + 1e-9; x += terreno.PassoGriglia)
                    pts.Add(new Point4D(x, y, qFalda, qFondo));
            }
            return pts;
        }
    }
}
