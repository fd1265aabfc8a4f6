using System;
using System.Collections.Generic;

namespace Dormeto.Georock3D
{
    // The members of Core that its own code calls and no file held, written from those callers:
    // Calcolo (ElaboraTraiettoria) and PuntoAppartenenteAlTriangolo (AreaTriangolo).
    public partial class Core
    {
        /// <summary>
        /// Follows block Idmasso from its starting state in steps of Dt seconds, at most NumeroPassi of
        /// them: each step adds its acceleration to its velocity and its velocity to its position, then
        /// ControlloImpatto lifts it onto the terrain and bounces it where it went below. The run ends
        /// when the block leaves the terrain (Errore = err_OutOfRange), when a step fails
        /// (err_ErroreDiCalcolo), or when a bounce leaves it slower than one step of its acceleration
        /// gives (it has come to rest). The path, its start first, becomes the trajectory at the
        /// block's own index in Massi, which is the slot ElaboraAltezze and ElaboraEnergie then fill.
        /// The caller passes false for the last argument; no code says what true would ask for, so it
        /// changes nothing here. Only the terrain (Triangles) is hit: barriers are not.
        /// </summary>
        public void ElaboraTraiettoria(short Idmasso, int NumeroPassi, double Dt, ref FlagErrori Errore, bool Opzione)
        {
            int k = Massi == null ? -1 : Array.FindIndex(Massi, m => m.ID == Idmasso);
            if (k < 0)
            {
                Errore = FlagErrori.err_ErroreDiCalcolo;
                return;
            }

            Errore = FlagErrori.err_Nessuno;
            TipoMasso masso = Massi[k];
            var punti = new List<TipoMasso> { masso };
            double quiete = Dt * Math.Sqrt(Math.Pow(masso.Accelerazione.Comp_X, 2) + Math.Pow(masso.Accelerazione.Comp_Y, 2) + Math.Pow(masso.Accelerazione.Comp_Z, 2));
            for (int passo = 1; passo <= NumeroPassi; passo++)
            {
                masso.Velocita.Comp_X += masso.Accelerazione.Comp_X * Dt;
                masso.Velocita.Comp_Y += masso.Accelerazione.Comp_Y * Dt;
                masso.Velocita.Comp_Z += masso.Accelerazione.Comp_Z * Dt;
                masso.posizione.x += masso.Velocita.Comp_X * Dt;
                masso.posizione.y += masso.Velocita.Comp_Y * Dt;
                masso.posizione.z += masso.Velocita.Comp_Z * Dt;
                masso.posizione.t += Dt;
                bool impatto = ControlloImpatto(ref masso, ref Triangles, ref Errore);
                punti.Add(masso);
                if (Errore != FlagErrori.err_Nessuno)
                {
                    break;
                }

                double velocita = Math.Sqrt(Math.Pow(masso.Velocita.Comp_X, 2) + Math.Pow(masso.Velocita.Comp_Y, 2) + Math.Pow(masso.Velocita.Comp_Z, 2));
                if (impatto && velocita < quiete)
                {
                    break;
                }
            }

            TipoTraiettoria traiettoria = default;
            traiettoria.Idmasso = Idmasso;
            traiettoria.nPunti = checked((short)(punti.Count - 1));
            traiettoria.Punti = punti.ToArray();
            traiettoria.Colore = Massi[k].Colore;
            if (Traiettorie == null || Traiettorie.Length <= k)
            {
                Array.Resize(ref Traiettorie, k + 1);
            }

            Traiettorie[k] = traiettoria;
        }

        /// <summary>
        /// The area of the triangle's footprint in XY, never negative: PuntoAppartenenteAlTriangolo
        /// compares a triangle's footprint with the three it makes with a point.
        /// </summary>
        public double AreaTriangolo(ref Triangolo Triang)
        {
            return Math.Abs((Triang.VertexB.x - Triang.VertexA.x) * (Triang.VertexC.y - Triang.VertexA.y)
                - (Triang.VertexC.x - Triang.VertexA.x) * (Triang.VertexB.y - Triang.VertexA.y)) / 2.0;
        }
    }
}
