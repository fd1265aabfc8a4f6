using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace ClassLibrary_Stratigrafia3D
{
    /// <summary>
    /// A point in the model plus the drawable entity built from it.
    /// </summary>
    public class Punto
    {
        // gli oggetti utilizzati per la loro creazione
        public Point3D Posizione;         // Posizione del punto nello spazio 
        public Point Punto_Superficie;    // Punto da disegnare 
        public void DisegnaPunto(Point3D p)
        {
            // The drawn point is built from p with size 7.
            Punto_Superficie = new Point(p.X, p.Y, p.Z, 7f);
        }
    }
}
