/*
 * Falda groups one instance's name, lateral surface regions and surface mesh, while the
 * semi-transparent color and the surface point list are static and so shared by every instance.
 */
using devDept.Geometry;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using System.Drawing;
using Region = devDept.Eyeshot.Entities.Region;

namespace ClassLibrary_Stratigrafia3D
{
    public class Falda
    {
        public string NomeFalda;
        public List<Region> Lista_SupLateraleFalda = new List<Region>();  //Lista delle superfici laterali 
        public Mesh mesh_Sup_Falda;                                       //Superficie della falda
        public static Color ColoreFalda = Color.FromArgb(100, Color.DodgerBlue);
        public static List<Point4D> Lista_Punti_SuperficieFalda = new List<Point4D>();
    }
}
